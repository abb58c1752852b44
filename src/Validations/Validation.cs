/*
 * Checks an entity's properties against validation attributes read by reflection and shows any
 * failures on matching WinForms controls. validate walks each property, loads its text into the
 * shared Value and its caption into PropertyCaption, then calls one private check per attribute
 * found; every check reads those two fields rather than taking them as arguments. Failures are
 * appended to Errors and passed to setErrorProvider, which finds the control whose Tag equals the
 * property name. Some checks also attach event handlers to Janus EditBox controls, so formatting
 * and error clearing continue to run while the user types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data.SqlClient;
using System.Windows;
using System.Windows.Forms;
using CYVELIN.Validations.CustomAttributes;
using System.Data;

namespace CYVELIN.Validations
{
    /// <summary>
    /// Generic over the entity type only so validate is typed; all inspection goes through
    /// reflection on the runtime type.
    /// </summary>
    public class Validation<T> where T : class
    {
        /// <summary>
        /// One ErrorProvider shared by every control this instance marks, so a Clear anywhere
        /// removes all shown errors at once.
        /// </summary>
        ErrorProvider Ep;
        public Validation()
        {
            Errors = new List<string>();
            Ep = new ErrorProvider();
        }
        /// <summary>
        /// True when no message has been collected; validate only appends, so messages from earlier
        /// calls still count until Errors is replaced or cleared.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return !Errors.Any();
            }
        }
        public List<string> Errors { get; set; }
        /// <summary>
        /// Text of the property being checked, set by validate before the checks run; every private
        /// check reads this field.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Set only when a property carries Caption, so a property without one keeps the caption of
        /// an earlier property, or null before any caption is read.
        /// </summary>
        public string PropertyCaption { get; set; }
        /// <summary>
        /// Starts true and is cleared after the first control is focused, so within one instance
        /// only the first control that gets an error receives focus.
        /// </summary>
        bool cf = true;
        public void SetErrorsOff()
        {
            Ep.Clear();
        }
        /// <summary>
        /// A null entity is skipped. The container is optional: without it messages are still
        /// collected but no control is marked or wired.
        /// </summary>
        public void validate(T entity, Control.ControlCollection controllsContainer = null)
        {
            if (entity == null)
                return;
            // Reads public instance properties of the runtime type, which may be a subclass of T.
            var properties = entity.GetType().GetProperties().Where(p => p != null).ToList();

            foreach (PropertyInfo prop in properties)
            {
                var attribute = prop.GetCustomAttributes(false);
                // Value is refreshed from a non-null property only when it has custom attributes;
                // a property without attributes runs no checks, so the text it would leave behind
                // is never read.
                if (prop.GetValue(entity, null) != null)
                {
                    if (prop.GetCustomAttributes(false).Any())
                        Value = prop.GetValue(entity, null).ToString();
                }
                else
                {
                    Value = "";
                }
                if (attribute.OfType<Caption>().Any())
                {
                    PropertyCaption = attribute.OfType<Caption>().FirstOrDefault().Title;
                }
                // A null property fails here directly; a non-null one goes to IsRequired, which
                // also rejects an empty string.
                if (attribute.OfType<IsRequired>().Any())
                {
                    if (prop.GetValue(entity, null) == null)
                    {
                        Errors.Add(PropertyCaption + " حتما باید مقدار داشته باشد");
                        setErrorProvider(controllsContainer, prop.Name, PropertyCaption + " حتما باید مقدار داشته باشد");
                    }
                    else
                        IsRequired(controllsContainer, prop.Name);

                }
                if (attribute.OfType<NumberSeprator>().Any())
                {
                    numberseprator(controllsContainer, prop.Name);

                }
                if (attribute.OfType<ContainNumber>().Any())
                {
                    containnumber(controllsContainer, prop.Name);

                }
                if (attribute.OfType<MaxLength>().Any())
                {
                    maxLength(attribute.OfType<MaxLength>().FirstOrDefault().MaxValue, controllsContainer, prop.Name);
                }
                if (attribute.OfType<Codmeli>().Any())
                {
                    codmeli(controllsContainer, prop.Name);
                }
                if (attribute.OfType<NotNegative>().Any())
                {
                    notNegative(controllsContainer, prop.Name);
                }
                if (attribute.OfType<MinLength>().Any())
                {

                    minLength(attribute.OfType<MinLength>().FirstOrDefault().MinValue, controllsContainer, prop.Name);
                }

                if (attribute.OfType<IsUnique>().Any())
                {
                    // The row id is read from a property named exactly "id" so the uniqueness
                    // query can leave out the current record; if the value does not parse, id
                    // stays 0.
                    int id = 0;
                    if (entity.GetType().GetProperty("id").GetValue(entity, null) != null)
                        int.TryParse(entity.GetType().GetProperty("id").GetValue(entity, null).ToString(), out id);

                    IsUnique iu = new IsUnique(null, 0, null);
                    iu = attribute.OfType<IsUnique>().FirstOrDefault();
                    // The query runs only when the attribute names both a procedure and a column.
                    if (iu.CommandText != null && iu.ColumnName != null)
                        isUnique(iu, id, controllsContainer, prop.Name);
                }

                if (attribute.OfType<DateShamsiFormat>().Any())
                {
                    dateshamsifromat(controllsContainer, prop.Name);

                }
                if (attribute.OfType<BetweenNumbers>().Any())
                {
                    // Both bounds come from the first BetweenNumbers attribute and are inclusive.
                    long num1 = attribute.OfType<BetweenNumbers>().FirstOrDefault().Number1;
                    long num2 = attribute.OfType<BetweenNumbers>().FirstOrDefault().Number2;
                    betweenNumbers(controllsContainer, prop.Name, num1, num2);

                }
            }

        }
        /// <summary>
        /// Any character that char.IsNumber rejects adds one message and stops the loop; an empty
        /// Value passes. For example, "12a" fails at 'a'.
        /// </summary>
        private void containnumber(Control.ControlCollection controllsContainer, string p)
        {
            string ss = Value.ToString();

            foreach (char s in ss)
            {
                if (!char.IsNumber(s))
                {
                    Errors.Add(PropertyCaption + " مقادیر وارد شده باید عدد باشد  ");
                    setErrorProvider(controllsContainer, p, PropertyCaption + " مقادیر وارد شده باید عدد باشد ");
                    return;
                }

            }

        }

        private void IsRequired(Control.ControlCollection controllsContainer, string propertyName)
        {
            if (string.IsNullOrEmpty(Value) || string.IsNullOrEmpty(Value))
            {
                Errors.Add(PropertyCaption + "  حتما باید مقدار داشته باشد ");
                setErrorProvider(controllsContainer, propertyName, PropertyCaption + "  حتما باید مقدار داشته باشد  ");

            }


        }
        /// <summary>
        /// A limit of zero or less turns the check off. With MaxValue 10, an 11-character Value
        /// fails.
        /// </summary>
        private void maxLength(int length, Control.ControlCollection controllsContainer, string propertyName)
        {
            if (length > 0)
                if (Value.Length > length)
                {
                    Errors.Add(" تعداد کاراکتر های  " + PropertyCaption + " بیش از حد مجاز میباشد. ");
                    setErrorProvider(controllsContainer, propertyName, " تعداد کاراکتر های  " + PropertyCaption + " بیش از حد مجاز میباشد. ");

                }

        }
        /// <summary>
        /// A value that does not parse leaves number at 0 and passes, so only a well-formed
        /// negative value such as "-5" fails.
        /// </summary>
        private void notNegative(Control.ControlCollection controllsContainer, string propertyName)
        {
            long number = 0;
            long.TryParse(Value, out number);
            if (number < 0)
            {
                Errors.Add(PropertyCaption + " عدد وارد شده باید بزرگتر از صفر باشد . ");
                setErrorProvider(controllsContainer, propertyName, PropertyCaption + " عدد وارد شده باید بزرگتر از صفر باشد . ");

            }

        }
        /// <summary>
        /// An empty Value skips the query. The stored procedure gets the state, the bracketed
        /// column name, the value and the row id; any returned row means a duplicate, and any
        /// exception while running the query is reported as an invalid value instead.
        /// </summary>
        private void isUnique(IsUnique att, int id, Control.ControlCollection controllsContainer, string propertyName)
        {
            if (!string.IsNullOrEmpty(Value))
            {
                var s = new SqlConnection(mainclass.ConString());
                try
                {

                    s.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = att.CommandText;
                    cmd.Connection = s;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", att.State);
                    cmd.Parameters.AddWithValue("@columnname", '[' + att.ColumnName + ']');
                    cmd.Parameters.AddWithValue("@searchparameter", Value);
                    cmd.Parameters.AddWithValue("@id", id);
                    // CommandTimeout is measured in seconds.
                    cmd.CommandTimeout = 15000;
                    SqlDataReader dr = cmd.ExecuteReader();
                    int row = 0;
                    while (dr.Read())
                    {

                        // The rows are only counted; their content is never read.
                        checked { row += 1; }
                    }
                    if (row > 0)
                    {
                        Errors.Add(" مقدار وارد شده برای قسمت  " + PropertyCaption + "  تکراری میباشد. ");
                        setErrorProvider(controllsContainer, propertyName, " مقدار وارد شده برای قسمت  " + PropertyCaption + "  تکراری میباشد. ");
                    }
                }
                catch
                {
                    Errors.Add(" مقدار وارد شده برای قسمت  " + PropertyCaption + "  نامعتبر میباشد. ");
                    setErrorProvider(controllsContainer, propertyName, " مقدار وارد شده برای قسمت  " + PropertyCaption + "  نامعتبر میباشد. ");

                }
                finally { s.Close(); }

            }
        }
        private void minLength(int minlength, Control.ControlCollection controllsContainer, string propertyName)
        {
            // With a minimum of 0 this never fails, since a length cannot be below zero. With
            // MinValue 3, "ab" fails.
            if ((minlength >= 0))
                if (Value.Length < minlength)
                {
                    Errors.Add(PropertyCaption + " حداقل کاراکتر های مجاز  " + minlength + "کاراکتر می باشد .");
                    setErrorProvider(controllsContainer, propertyName, PropertyCaption + " حداقل کاراکتر های مجاز  " + minlength + "کاراکتر می باشد .");
                }
        }
        /// <summary>
        /// Runs two steps that share one message. The char.IsNumber loop stops at the first
        /// non-digit. The regex then requires exactly ten ASCII digits, so "123456789" (nine
        /// digits) fails only at the regex, and digits from other scripts pass the loop but fail
        /// the regex.
        /// </summary>
        private void codmeli(Control.ControlCollection controllsContainer, string propertyName)
        {
            if (!string.IsNullOrEmpty(Value) || !string.IsNullOrEmpty(Value))
            {
                var r = new System.Text.RegularExpressions.Regex(@"^[0-9]{10}$");
                foreach (char s in Value)
                {

                    if (!char.IsNumber(s))
                    {
                        Errors.Add(" فرمت وارد شده برای " + PropertyCaption + " نادرست است");
                        setErrorProvider(controllsContainer, propertyName, " فرمت وارد شده برای " + PropertyCaption + " نادرست است ");
                        return;
                    }
                }
                if (!r.IsMatch(Value))
                {
                    Errors.Add(" فرمت وارد شده برای " + PropertyCaption + " نادرست است");
                    setErrorProvider(controllsContainer, propertyName, " فرمت وارد شده برای " + PropertyCaption + " نادرست است ");

                }

            }
        }
        /// <summary>
        /// Only the direct children of the collection are searched, and only the first control
        /// whose Tag text equals the property name is marked.
        /// </summary>
        private void setErrorProvider(Control.ControlCollection controllsContainer, string propertyName, string message)
        {
            if (controllsContainer == null)
                return;
            foreach (var i in controllsContainer)
            {

                if (((System.Windows.Forms.Control)i).Tag != null)
                {
                    if (((System.Windows.Forms.Control)i).Tag.ToString() == propertyName)
                    {
                        Ep.SetError((System.Windows.Forms.Control)i, message);

                        // Right-to-left layout matches the messages, which are written in a
                        // right-to-left script.
                        Ep.RightToLeft = true;

                        if (cf)
                        {
                            ((System.Windows.Forms.Control)i).Focus();
                            cf = false;
                        }
                        ((System.Windows.Forms.Control)i).TextChanged += new System.EventHandler(i_TextChanged);
                        // Returning here stops the search at the first matching control.
                        return;
                    }
                }
            }
        }

        private void i_TextChanged(object sender, System.EventArgs e)
        {
            Ep.Clear();
        }

        /// <summary>
        /// Reports an error when main.isdatep rejects a non-empty Value and returns at once. Only
        /// when the value passes or is empty are the Enter and Leave handlers attached to a
        /// matching EditBox.
        /// </summary>
        private void dateshamsifromat(Control.ControlCollection controllsContainer, string propertyName)
        {
            if (!string.IsNullOrEmpty(Value) || !string.IsNullOrEmpty(Value))
            {


                if (!main.isdatep(Value))
                {
                    Errors.Add(" فرمت وارد شده برای " + PropertyCaption + " نادرست است");
                    setErrorProvider(controllsContainer, propertyName, " فرمت وارد شده برای " + PropertyCaption + " نادرست است ");
                    return;
                }


            }

            if (controllsContainer == null)
                return;
            foreach (var i in controllsContainer)
            {

                if (((System.Windows.Forms.Control)i).Tag != null)
                {
                    if (((System.Windows.Forms.Control)i).Tag.ToString() == propertyName)
                    {
                        if (i is Janus.Windows.GridEX.EditControls.EditBox)
                        {


                            ((System.Windows.Forms.Control)i).Leave += new System.EventHandler(txtleave);
                            ((System.Windows.Forms.Control)i).Enter += new System.EventHandler(c_Enter);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Hands the control to myclass.s.enter when it gains focus.
        /// </summary>
        private void c_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// On leaving the box, the text is passed through main.machdate and written back only if
        /// main.isdatep accepts the result; otherwise the user's text stays. myclass.s.leave then
        /// runs in both cases.
        /// </summary>
        private void txtleave(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox mt = (Janus.Windows.GridEX.EditControls.EditBox)sender;
            string ss = mt.Text;
            ss = main.machdate(ss);
            if (main.isdatep(ss))
            {
                mt.Text = ss;
            }
            myclass.s.leave(mt);
        }

        /// <summary>
        /// Collects no errors itself; it only wires c_TextChanged onto a matching EditBox so the
        /// value is reformatted while the user types.
        /// </summary>
        private void numberseprator(Control.ControlCollection controllsContainer, string propertyName)
        {
            if (controllsContainer == null)
                return;
            foreach (var i in controllsContainer)
            {

                if (((System.Windows.Forms.Control)i).Tag != null)
                {
                    if (((System.Windows.Forms.Control)i).Tag.ToString() == propertyName)
                    {
                        if (i is Janus.Windows.GridEX.EditControls.EditBox)
                        {
                            ((System.Windows.Forms.Control)i).TextChanged += new System.EventHandler(c_TextChanged);





                        }

                    }
                }
            }
        }

        /// <summary>
        /// Clears all shown errors, strips commas and parses the text as a long. Positive values
        /// are rewritten with group separators from the current culture, and the caret moves to the
        /// end.
        /// </summary>
        private void c_TextChanged(object sender, EventArgs e)
        {
            Janus.Windows.GridEX.EditControls.EditBox edit = (Janus.Windows.GridEX.EditControls.EditBox)sender;



            {
                Ep.Clear();


                long value = -1;
                string ss = ((Control)edit).Text.Replace(",", "");
                long.TryParse(ss, out value);
                if (value > 0)
                {
                    ((Control)edit).Text = value.ToString("N0");
                    edit.SelectionStart = ((Control)edit).Text.Length;
                    edit.SelectionLength = 0;
                }
                else if (string.IsNullOrEmpty(ss) || string.IsNullOrEmpty(ss))
                {
                    Ep.SetError(edit, "مقدار وارد شده باید عددی باشد");
                    Ep.RightToLeft = true;
                }
                else
                {
                    // Reached for 0, negatives, text that is not a number and numbers too large
                    // for a long. "0" passes, while "-5" is flagged because '-' is not a number.
                    foreach (var s in ss)
                    {
                        if (!char.IsNumber(s))
                        {

                            Ep.SetError(edit, "مقدار وارد شده باید عددی باشد");
                            Ep.RightToLeft = true;
                        }

                    }

                }
            }

        }

        /// <summary>
        /// Equal bounds turn the check off. Text that does not parse counts as 0, so with bounds 1
        /// and 100 both "150" and "abc" fail.
        /// </summary>
        private void betweenNumbers(Control.ControlCollection controllsContainer, string propertyName, long num1, long num2)
        {
            if (num1 == num2)
                return;
            long number = 0;
            long.TryParse(Value.ToString(), out number);
            if (number < num1 || number > num2)
            {
                Errors.Add("مقدار وارد شده برای " + PropertyCaption + " خارج از محدوده تعریف شده میباشد");
                setErrorProvider(controllsContainer, propertyName, "مقدار وارد شده برای " + PropertyCaption + " خارج از محدوده تعریف شده میباشد");
                return;
            }
        }



    }
}
