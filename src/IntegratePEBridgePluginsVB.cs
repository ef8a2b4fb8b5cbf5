/*
 * Handles the host's BOM and title menu commands and reports the outcome through ref parameters.
 * The BOM command logs in on first use and keeps the result in bLogin. Any exception sets
 * bSucceeded to 0 and passes its message back in bstrErrorMsg.
 */
namespace QuaviVik
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using FensaRio;

    public class Integrate : ProjectFrameworkAddin
    {
        /// <summary>
        /// Login state kept across calls; once it is true, later BOM commands skip Login entirely.
        /// </summary>
        private bool bLogin;

        public void CallBomMenuFunction(string bstrCommandName, string FileName, ref PETitleCollection ppPETitleCollection, ref PEBomCollections ppPEBomCollections, ref string bstrErrorMsg, ref int bSucceeded)
        {
            string str;
            try
            {
                str = "";
                if (!this.bLogin)
                {
                    this.Login();
                }
                // Checked again after Login, because Login sets the flag back to false when it
                // throws.
                if (!this.bLogin)
                {
                    bSucceeded = 1;
                    bstrErrorMsg = "";
                }
                else if (this.bLogin)
                {
                    // Three fixed values joined by the "<&&>" marker, which are shown in a message
                    // box.
                    str = "1<&&>2<&&>3<&&>";
                    Interaction.MsgBox(str, MsgBoxStyle.OkOnly, null);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                bstrErrorMsg = ex.Message;
                bSucceeded = 0;
                ProjectData.ClearProjectError();
            }
        }

        public void CallTitleMenuFunction(string bstrCommandName, ref PETitleCollection ppPETitleCollection, string bstrFileName, ref string bstrErrorMsg, ref int bSucceeded)
        {
            // Title commands do no work and always report success with an empty error message.
            bstrErrorMsg = "";
            bSucceeded = 1;
        }

        private void Login()
        {
            ProjectData.ClearProjectError();
            try
            {
                this.bLogin = true;
                if (this.bLogin)
                {
                }
            }
            catch (Exception ex)
            {
                // Recording the exception first is what makes Information.Err().Description below
                // return its message.
                ProjectData.SetProjectError(ex);
                this.bLogin = false;
                Interaction.MsgBox("登陆错误，具体原因：" + Information.Err().Description, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }
    }
}
