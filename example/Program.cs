// Example host: does the PE bridge's part, calling both menu commands of the add-in.
namespace QuaviVik
{
    using System;
    using FensaRio;

    public static class Program
    {
        public static void Main(string[] args)
        {
            ProjectFrameworkAddin addin = new Integrate();
            // Both collections start null; the add-in can fill them through ref, and titles is
            // then handed on to the title command.
            PETitleCollection titles = null;
            PEBomCollections boms = null;
            string error = "";
            int succeeded = 1;
            // args[0] gives the file name for both commands, so running without an argument throws
            // before either call.
            addin.CallBomMenuFunction("BOM", args[0], ref titles, ref boms, ref error, ref succeeded);
            Console.WriteLine("BOM: " + succeeded + " " + error);
            addin.CallTitleMenuFunction("Title", ref titles, args[0], ref error, ref succeeded);
            Console.WriteLine("Title: " + succeeded + " " + error);
        }
    }
}
