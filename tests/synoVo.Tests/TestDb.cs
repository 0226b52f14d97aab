using System;
using System.IO;
using Xunit;

// The program keeps its state in MyGlobal's statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A new synoVo.db in a temporary working folder, opened and upgraded the way Login does it.
/// </summary>
public sealed class TestDb : IDisposable
{
    public readonly string Folder;
    private readonly string m_oldFolder;

    public TestDb()
    {
        Folder = Path.Combine(Path.GetTempPath(), "synoVo-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Folder);
        m_oldFolder = Directory.GetCurrentDirectory();
        Directory.SetCurrentDirectory(Folder);
        MyGlobal.dbpath = Directory.GetCurrentDirectory() + "\\synoVo.db";
        MyGlobal.dbtemp = Directory.GetCurrentDirectory() + "\\synoVo.$$";
        MyFunc.defaultGlobal();
        MyFunc.openDatabase();
        MyFunc.upgradeDatabase();
    }

    public void Dispose()
    {
        MyFunc.closeDB();
        Directory.SetCurrentDirectory(m_oldFolder);
        try { Directory.Delete(Folder, true); } catch (IOException) { }
    }
}
