namespace MDCv2.Records
{
    /// <summary>
    /// Steps of a backup or restore run in order; None means idle.
    /// </summary>
    public enum BackupRestoreTypes
    {
        None = 0,
        BackupStart,
        Backup,
        BackupComplete,
        RestoreStart,
        Restore,
        RestoreComplete,
    }
}
