/*
 * Opens the compiled help file for a form: the form's Name is looked up in user_work_master to get
 * its topic id, and help.chm in the folder from rpti.Getpath() is opened at that topic, or at its
 * start for the form named master.
 */
using System;
using System.Windows.Forms;
using System.IO;
namespace CYVELIN
{
    class helpsaba
    {
        public static void show(Form f)
        {
            //نام فرم داخل جداول
            string name = f.Name.ToString();
          
            //کد بندي مطابق با جدول user_work_master
            string str = mainclass.DLookup("cup", "user_work_master", " nam='" + name.Replace("'", "''") + "'");
            // Quotes in the name are doubled before the lookup; a result that is not an integer
            // stops here.
            if (!mainclass.isint(str))
            {
                MessageBox.Show("نام این فرم در برنامه ثبت نشده است");
                return;
            }
            if (name == "master")
            {
                str = "0";
            }
            string path = rpti.Getpath();

            path += "\\";
            path += "help.chm";
            
            if (!File.Exists(path))
                
              {
                  MessageBox.Show("فایل راهنما در مسیر وجود ندارد", "آرتا");

              }
                else if ( str.ToString() != "0")
                  {
                      
                      Help.ShowHelp(f, path, HelpNavigator.TopicId, str);
                  }
                
                else
                  {

                      Help.ShowHelp(f, path);
                  }
        }
        
    }
}
