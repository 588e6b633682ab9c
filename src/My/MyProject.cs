/*
 * Holds one MyApplication instance and hands it out through the read-only Application property, so
 * every caller shares the same application object.
 */
using System;
using System.ComponentModel;
using Microsoft.VisualBasic;

namespace oval_rec.My
{
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal static class MyProject
    {
        /// <summary>
        /// Static readonly, so it is built once and never replaced; the tests attach Shutdown
        /// handlers to it and then call Run on it.
        /// </summary>
        private static readonly global::oval_rec.My.MyApplication m_Application = new global::oval_rec.My.MyApplication();

        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::oval_rec.My.MyApplication Application
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                return m_Application;
            }
        }
    }
}
