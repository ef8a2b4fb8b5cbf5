/*
 * Runs Integrate through its ProjectFrameworkAddin interface and checks each menu command's
 * results. The BOM test catches the message box the command shows with a Windows Forms timer that
 * fires during the box's modal loop, then reads the box and closes it.
 */
namespace QuaviVik.Tests
{
    using System.Reflection;
    using System.Windows.Forms;
    using FensaRio;
    using Xunit;

    public class IntegrateTests
    {
        [Fact]
        public void BomMenuCommandShowsTheBomString()
        {
            ProjectFrameworkAddin addin = new Integrate();
            PETitleCollection titles = null;
            PEBomCollections boms = null;
            string error = "";
            int succeeded = 1;
            string shown = null;
            Timer timer = new Timer { Interval = 500 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Form box = Application.OpenForms[0];
                // Reads the text from the form's private msgbox_text field by reflection; closing
                // the box lets the command return.
                shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            };
            timer.Start();
            addin.CallBomMenuFunction("BOM", "part.prt", ref titles, ref boms, ref error, ref succeeded);
            Assert.Equal("1<&&>2<&&>3<&&>", shown);
            Assert.Equal(1, succeeded);
            Assert.Equal("", error);
        }

        [Fact]
        public void TitleMenuCommandReportsSuccess()
        {
            ProjectFrameworkAddin addin = new Integrate();
            PETitleCollection titles = null;
            // Starting from null and 0 shows that the command itself writes the empty error and
            // the success flag.
            string error = null;
            int succeeded = 0;
            addin.CallTitleMenuFunction("Title", ref titles, "part.prt", ref error, ref succeeded);
            Assert.Equal(1, succeeded);
            Assert.Equal("", error);
        }
    }
}
