/*
 * Gives program-wide access to a Computer object and to the forms, so any code can reach the main
 * or histogram window through Forms without holding a reference.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace GardeVia.My
{
    internal static class MyProject
    {
        internal static Computer Computer { get; } = new Computer();

        internal static MyForms Forms { get; } = new MyForms();

        // The default instance of each form, made anew when missing or disposed.
        internal sealed class MyForms
        {
            private Form_Main form_Main;
            private Form_histogram form_histogram;

            public Form_Main Form_Main
            {
                get { return GetInstance(ref form_Main); }
            }

            public Form_histogram Form_histogram
            {
                get { return GetInstance(ref form_histogram); }
            }

            /// <summary>
            /// The field is passed by ref so the new form is stored back in it, and later calls
            /// return that same object until it is disposed.
            /// </summary>
            private static T GetInstance<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new T();
                }
                return instance;
            }
        }
    }
}
