/*
 * Declares the two menu commands a host calls, each taking a command name and file name and
 * reporting results through ref arguments, plus empty interfaces for the collections exchanged.
 */
namespace FensaRio
{
    public interface ProjectFrameworkAddin
    {
        void CallBomMenuFunction(string bstrCommandName, string FileName, ref PETitleCollection ppPETitleCollection, ref PEBomCollections ppPEBomCollections, ref string bstrErrorMsg, ref int bSucceeded);

        void CallTitleMenuFunction(string bstrCommandName, ref PETitleCollection ppPETitleCollection, string bstrFileName, ref string bstrErrorMsg, ref int bSucceeded);
    }

    public interface PETitleCollection
    {
    }

    public interface PEBomCollections
    {
    }

    public interface PEBom : IPEBom
    {
    }
}
