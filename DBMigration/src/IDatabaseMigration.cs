/*
 * Declares the migration contract: checks on a source file path, and a migration from a source
 * path to a target path that reports through status and progress callbacks.
 */
namespace DBMigration
{
    public interface IDatabaseMigration
    {
        bool IsFileOfMSAccessType(string msAccessFileLocation);

        bool MigrateDB(string msAccessFileLocation, string sqliteFileLocation, DatabaseMigration.StatusCallbackDelegate statusCallDelegate, DatabaseMigration.ProgressBarCallbackDelegate progressBarCallDeligate);
        bool IsFileOpen(string msAccessFileLocation);
    }
}
