using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using CYVELIN.myclass;

// A text input box that uses the full range of available characters and size.
public class InputBox
{
    /// <summary>
    /// Shared by every dialog of this class; holds the result of the most recent dialog until the
    /// next one closes.
    /// </summary>
    private static string returnValue = string.Empty;

    // This is the class used to create the dialog. It is declared as a private class inside the InputBox
    // class.
    private class InputBoxForm:Form
    {
        private Button btnOk;
        private Button btnCancel;
        private TextBox txt;
        private Label lbl;
        private string prompt;
        private string title;
        /// <summary>
        /// Stays empty unless OK is pressed, so closing from the title bar also yields an empty
        /// result.
        /// </summary>
        public string returnValue = string.Empty;

        public InputBoxForm(string prompt, string title)
        {
            this.title = title;
            this.prompt = prompt;
            InitializeComponent();
        }
        public InputBoxForm(string prompt, string title, string text)
        {
            this.title = title;
            this.prompt = prompt;
            InitializeComponent();
            // Set after InitializeComponent, which clears the text box; setting it earlier would
            // be overwritten.
            txt.Text = text;
        }
        private void InitializeComponent()
        {       
            this.MaximizeBox = false;
            this.MinimizeBox = false;    
            this.ShowInTaskbar = false;    
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ForeColor = System.Drawing.Color.Black;
            this.Font = new System.Drawing.Font("tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RightToLeft = RightToLeft.Yes;
            // Set the size of the InputBoxForm.
            this.Size = new System.Drawing.Size(360, 150);
            // Set the InputBoxForm location to the center of its parent.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // Set the title of the InputBoxForm using the passed parameter
            this.Text = title;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;

            this.ResumeLayout();

            btnOk = new Button();
            btnCancel = new Button();
            txt = new TextBox();
            lbl = new Label();
            // Set the OK Button events, Properties, and add it to the controls collection.
            // Associate the event-handling method with the click event.
            btnOk.Click += new System.EventHandler(btnOk_Click);
            btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            // Set the location of the Button on the Form.
            btnOk.Location = new System.Drawing.Point(280, 8);
            // Set the size of the Button.
            btnOk.Size = new System.Drawing.Size(64, 24);
            // Set the text of the button to "OK".
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";

            // Set the Cancel Button Events, Properties, and add it to the controls collection.
            // Associate the event-handling method with the click event.
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnCancel.Location = new System.Drawing.Point(280, 38);
            // Set the size of the Button.
            btnCancel.Size = new System.Drawing.Size(64, 24);
            btnCancel.TabIndex = 2;
            // Set the text of the button to "Cancel".
            btnCancel.Text = "Cancel";

            // Set the label properties and add it to the controls collection
            lbl.Location = new System.Drawing.Point(8, 8);
            lbl.Size = new System.Drawing.Size(254, 48);
            // Set the text of the Label using the prompt passed in
            lbl.Text = prompt;

            txt.Location = new System.Drawing.Point(8, 88);
            txt.Size = new System.Drawing.Size(336, 20);
            txt.TabIndex = 0;
            txt.Text = string.Empty;

            // Add the Controls created above to the controls collection
            Control[] ctrls = { btnOk, btnCancel, txt, lbl };
                    this.Controls.AddRange(ctrls);

            this.ResumeLayout();

            // Set the form's AcceptButton and CancelButton
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
        }


        /// <summary>
        /// The result is stored before Close so the Closing handler can copy it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            returnValue = txt.Text;
            s.save_form_setting(this);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            returnValue = string.Empty;
            s.save_form_setting(this);
            this.Close();
        }

    }// End of InputBoxForm class definition


    

    // a static method that can be called to show the dialog from the InputBox class.  
    public static string Show(string prompt, string title)
    {
        // The Closing handler copies the form's result into the static field before the form is
        // disposed.
        InputBoxForm _InputBox = new InputBoxForm(prompt, title);
        _InputBox.Closing += new System.ComponentModel.CancelEventHandler(SetReturnValue);
        s.showf_showdialog(_InputBox);
        // The result has already been copied to the static field, so disposing the form does not
        // lose it.
        _InputBox.Dispose();
        return returnValue;
    }

    // a new show with default text box
    public static string Show(string prompt, string title, string text)
    {
        InputBoxForm _InputBox = new InputBoxForm(prompt, title, text);
        _InputBox.Closing += new System.ComponentModel.CancelEventHandler(SetReturnValue);
        s.showf_showdialog(_InputBox);
        _InputBox.Dispose();
        return returnValue;
    }

    // A static method that can be called to show the dialog from the InputBox class without the title.
    public static string Show(string prompt)
    {
        // Passes an empty title.
        return Show(prompt, "");
    }

    /// <summary>
    /// Runs on every close path, whether OK, Cancel, Escape or the title bar.
    /// </summary>
    private static void SetReturnValue(object sender, CancelEventArgs e)
    {
        returnValue = ((InputBoxForm)sender).returnValue;
    }
}

public class InputBox2
{
    /// <summary>
    /// Separate from InputBox's field, so the two dialog classes never overwrite each other's
    /// result.
    /// </summary>
    private static string returnValue = string.Empty;

    // A class to create the dialog. It is a declared as a private class.
    private class InputBoxForm : Form
    {
        private Button btnOk;
        private Button btnCancel;
        private TextBox txt;
        private Label lbl;
        private string prompt;
        private string title;
        /// <summary>
        /// Stays empty unless OK is pressed, so closing from the title bar yields an empty result.
        /// </summary>
        public string returnValue = string.Empty;

        // This is the class constructor. It accepts two strings; one that becomes the title of the
        // dialog, and one that becomes the prompt displayed above the text box.
        public InputBoxForm(string prompt, string title)
        {
            this.title = title;
            this.prompt = prompt;
            InitializeComponent();
        }


        // Build the form.
        private void InitializeComponent()
        {
            // Prevent the form from being maximized or minimized
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // Prevent the form from displaying in the Windows taskbar.
            this.ShowInTaskbar = false;
            // Set the colors.
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ForeColor = System.Drawing.Color.Black;
            // Set the font	    
            this.Font = new System.Drawing.Font("tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            // Set the RTL.
            this.RightToLeft = RightToLeft.Yes;
            // Set the size of the Form.
            this.Size = new System.Drawing.Size(360, 170);
            // Set the starting position to the center of the parent.
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // Set the title bar text of the Form.
            this.Text = title;
            // Set the border of the form to be a dialog box.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ResumeLayout();

            // Create and set properties on all the controls.
            btnOk = new Button();
            btnCancel = new Button();
            txt = new TextBox();
            lbl = new Label();

            // Set the OK Button events, Properties, and add it to the controls collection.
            // Associate the event-handling method with the click event.
            btnOk.Click += new System.EventHandler(btnOk_Click);
            btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            // Set the location of the Button on the Form.
            btnOk.Location = new System.Drawing.Point(280, 8);
            // Set the size of the Button.
            btnOk.Size = new System.Drawing.Size(64, 24);
            // Set the text of the button to "OK".
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";

            // Set the Cancel Button Events, Properties, and add it to the controls collection.
            // Associate the event-handling method with the click event.
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnCancel.Location = new System.Drawing.Point(280, 38);
            // Set the size of the Button.
            btnCancel.Size = new System.Drawing.Size(64, 24);
            btnCancel.TabIndex = 2;
            // Set the text of the button to "Cancel".
            btnCancel.Text = "Cancel";

            // Set the label properties and add it to the controls collection
            lbl.Location = new System.Drawing.Point(8, 8);
            lbl.Size = new System.Drawing.Size(254, 100);
            // Set the text of the Label using the prompt passed to this class
            lbl.Text = prompt;

            // Set the textbox properties and add it to the controls collection
            txt.Location = new System.Drawing.Point(8, 108);
            txt.Size = new System.Drawing.Size(336, 100);
            txt.TabIndex = 0;
            txt.Text = string.Empty;

            // Add the control objects created above to the controls collection
            Control[] ctrls = { btnOk, btnCancel, txt, lbl };
            this.Controls.AddRange(ctrls);

            this.ResumeLayout();

            // Set the forms AcceptButton and CancelButton
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
        }
        // method to handle the OK button Click event.
        private void btnOk_Click(object sender, EventArgs e)
        {
            returnValue = txt.Text;
            s.save_form_setting(this);
            this.Close();
        }
        // method to handle the Cancel button Click event.
        private void btnCancel_Click(object sender, EventArgs e)
        {
            returnValue = string.Empty;
            s.save_form_setting(this);
            this.Close();
        }
    }

    // A static method that can be called to show the dialog from the InputBox class.
    public static string Show(string prompt, string title)
    {
        // Unlike InputBox, this has no overload that pre-fills the text box.
        InputBoxForm _InputBox = new InputBoxForm(prompt, title);
        _InputBox.Closing += new System.ComponentModel.CancelEventHandler(SetReturnValue);
        s.showf_showdialog(_InputBox);
        _InputBox.Dispose();
        return returnValue;
    }

    // A static method that can be called to show the dialog from the InputBox class without the title.
    public static string Show(string prompt)
    {
        return Show(prompt, "");
    }

    // Set the return of the input box to the textbox's data
    private static void SetReturnValue(object sender, CancelEventArgs e)
    {
        returnValue = ((InputBoxForm)sender).returnValue;
    }
}
