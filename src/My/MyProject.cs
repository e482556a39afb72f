/*
 * Gives the program one shared instance of each of its two forms through the static Forms
 * property, so the main form, Program and the tests all reach the same main window and caption
 * editor. A disposed form is replaced with a new one on the next read, so code that asks for
 * frmEditCaption after the editor was closed gets a fresh, hidden form.
 */
namespace SubtitlesOffset.My
{
    using System.Windows.Forms;

    internal static class MyProject
    {
        private static readonly MyForms forms = new MyForms();

        internal static MyForms Forms
        {
            get
            {
                return forms;
            }
        }

        // default form instances, created on first use and again once disposed
        internal sealed class MyForms
        {
            private frmMain _frmMain;
            private frmEditCaption _frmEditCaption;

            public frmMain frmMain
            {
                get
                {
                    return GetInstance(ref _frmMain);
                }
            }

            public frmEditCaption frmEditCaption
            {
                get
                {
                    return GetInstance(ref _frmEditCaption);
                }
            }

            /// <summary>
            /// The new() constraint lets one helper build either form type, and passing the field
            /// by ref lets it replace the cached instance in place.
            /// </summary>
            private static T GetInstance<T>(ref T instance) where T : Form, new()
            {
                if (instance is null || instance.IsDisposed)
                    instance = new T();
                return instance;
            }
        }
    }
}
