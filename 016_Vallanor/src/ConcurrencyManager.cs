using System.Data;
using System.Web.UI;
using Vallanor.Data.SysDataTableAdapters;

/// <summary>
/// Optimistic concurrency for records edited over several requests: a version number per record
/// (ConcurrencyStates). LoadState keeps the version a page read in its view state; SaveState, run
/// in the saving transaction, moves the version on only if it is still the one read, and otherwise
/// throws DBConcurrencyException so the transaction rolls back.
/// </summary>
public static class ConcurrencyManager
{
    public static void CreateState(RecordType inRecordType, int inRecordID)
    {
        new ConcurrencyStatesTableAdapter().Insert((int)inRecordType, inRecordID, 0);
    }

    public static void LoadState(StateBag inViewState, RecordType inRecordType, int inRecordID)
    {
        inViewState[GetKey(inRecordType, inRecordID)] = GetVersion(inRecordType, inRecordID);
    }

    public static void SaveState(StateBag inViewState, RecordType inRecordType, int inRecordID)
    {
        string key = GetKey(inRecordType, inRecordID);
        object loaded = inViewState[key];
        if (loaded == null)
        {
            throw new DBConcurrencyException("The state of this record was not loaded before saving.");
        }

        int version = (int)loaded;
        ConcurrencyStatesTableAdapter adapter = new ConcurrencyStatesTableAdapter();
        // A record that never had a state row (e.g. one created by the setup script) gets one now.
        if (adapter.GetVersion((int)inRecordType, inRecordID) == null)
        {
            adapter.Insert((int)inRecordType, inRecordID, 0);
        }
        if (adapter.UpdateVersion(version + 1, (int)inRecordType, inRecordID, version) == 0)
        {
            throw new DBConcurrencyException("The record has been changed by another user since it was loaded.");
        }

        inViewState[key] = version + 1;
    }

    private static int GetVersion(RecordType inRecordType, int inRecordID)
    {
        int? version = new ConcurrencyStatesTableAdapter().GetVersion((int)inRecordType, inRecordID);
        return version ?? 0;
    }

    private static string GetKey(RecordType inRecordType, int inRecordID)
    {
        return "VallanorConcurrency_" + (int)inRecordType + "_" + inRecordID;
    }
}
