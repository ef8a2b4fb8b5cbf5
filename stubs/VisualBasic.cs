// Stand-in for the members of the Visual Basic runtime that the add-in calls; Mono lacks it.
namespace Microsoft.VisualBasic
{
    using System;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;

    public enum MsgBoxStyle
    {
        OkOnly = 0
    }

    public class ErrObject
    {
        public string Description;
    }

    public static class Information
    {
        public static ErrObject Err()
        {
            return new ErrObject { Description = ProjectData.Error?.Message ?? "" };
        }
    }

    public static class Interaction
    {
        /// <summary>
        /// Returns nothing, unlike the Visual Basic runtime, whose MsgBox returns a MsgBoxResult
        /// for the button pressed.
        /// </summary>
        public static void MsgBox(object Prompt, MsgBoxStyle Buttons, object Title)
        {
            MessageBox.Show(Convert.ToString(Prompt), Convert.ToString(Title), (MessageBoxButtons)Buttons);
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    using System;

    public static class ProjectData
    {
        internal static Exception Error;

        public static void SetProjectError(Exception ex)
        {
            Error = ex;
        }

        public static void ClearProjectError()
        {
            Error = null;
        }
    }
}
