/*
 * Starts the Windows Forms application behind a licence check. The check finds a registration type
 * by name through reflection and calls its static IsRegistered method. Only when that returns true
 * does it copy the SID and client code into global settings and open the MDI main window. If
 * registration is false, Main returns with no message.
 */
using System;
using System.Windows.Forms;

namespace BriraVex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            //Read the license key
              try
              {
                  // If the assembly cannot be found, GetType returns null and the next line
                  // throws, which the outer catch turns into the failure message.
                  Type regT = Type.GetType("MachineRegister.Registration,MR");
                  System.Reflection.MethodInfo method = regT.GetMethod("IsRegistered");
                  // Concatenating null with a string yields just "VelbeTo", so this passes that
                  // single product name to IsRegistered.
                  object IsRegistered = method.Invoke(null, new object[] { null + "VelbeTo" });
                  // The cast throws unless the method returns a boolean, and that case also
                  // reaches the outer catch.
                  bool Registered = (bool)IsRegistered;
                  try
                  {
                      if (Registered == true)
                      {
                          System.Reflection.PropertyInfo prop = regT.GetProperty("SID_Local");
                          // A null property value throws here, and the inner catch swallows it, so
                          // the application closes without a message.
                          CommanSettings.gSID = prop.GetValue(null, null).ToString();
                          System.Reflection.PropertyInfo prop1 = regT.GetProperty("ClientCode_Local");
                          CommanSettings.gClientCode = prop1.GetValue(null, null).ToString();
                          // Blocks until the main window closes, and any exception that escapes it
                          // is swallowed by the empty inner catch.
                          Application.Run(new MDI());
                      }
                      else
                      {
                      }
                  }
                  catch
                  {

                  }
              }
              catch
              { 
                  MessageBox.Show("Registration failed" );
                  Application.Exit();
              }
        }


    }
}
