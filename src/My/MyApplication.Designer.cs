using System;
using System.Diagnostics;
using Microsoft.VisualBasic.ApplicationServices;

namespace oval_rec.My
{
    /// <summary>
    /// The application framework that starts the program: Run shows Form1 as the main form,
    /// ends when it closes and then raises Shutdown, where My.Settings saves itself.
    /// </summary>
    internal partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication() : base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm()
        {
            this.MainForm = new global::oval_rec.Form1();
        }

        [global::System.STAThreadAttribute()]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static void Main(string[] args)
        {
            global::oval_rec.My.MyProject.Application.Run(args);
        }
    }
}
