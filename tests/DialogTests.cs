/*
 * xUnit tests that run the dialogs' static file operations on a new random folder under the temp
 * path. The field initializer creates that folder for each test instance, and Dispose deletes it
 * recursively. xUnit makes a new instance for each test, so tests never share files.
 */
using System;
using System.IO;
using WPF_Dialogs.Dialogs;
using Xunit;

public class DialogTests : IDisposable
{
    private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    [Fact]
    public void FolderTreeStopsAtTreeDepthAndSkipsUnreadableFolders()
    {
        Directory.CreateDirectory(Path.Combine(dir, "b", "deep"));
        Directory.CreateDirectory(Path.Combine(dir, "a"));
        FolderBrowseDialog d = new FolderBrowseDialog { TreeDepth = 1 };
        // The results come back sorted by name. With TreeDepth 1, depth 0 still lists a and b.
        Assert.Equal(new[] { Path.Combine(dir, "a"), Path.Combine(dir, "b") }, d.getSubfolders(dir, 0));
        // Depth 1 already reaches TreeDepth, so "deep" under b is not listed.
        Assert.Empty(d.getSubfolders(Path.Combine(dir, "b"), 1));
        // A missing folder throws DirectoryNotFoundException, an IOException, so it yields an
        // empty array.
        Assert.Empty(d.getSubfolders(Path.Combine(dir, "missing"), 0));
    }

    [Fact]
    public void NewFolderIsCreatedUnderParent()
    {
        NewFolderDialog.createFolder(dir, "New Folder");
        Assert.True(Directory.Exists(Path.Combine(dir, "New Folder")));
    }

    [Fact]
    public void RenameMovesFileAndFolderWithinParent()
    {
        File.WriteAllText(Path.Combine(dir, "old.txt"), "x");
        Directory.CreateDirectory(Path.Combine(dir, "old"));
        // Each call gives only a new name, and rename joins it to the old path's parent folder.
        RenamerDialog.rename(Path.Combine(dir, "old.txt"), "new.txt");
        RenamerDialog.rename(Path.Combine(dir, "old"), "new");
        Assert.False(File.Exists(Path.Combine(dir, "old.txt")));
        Assert.True(File.Exists(Path.Combine(dir, "new.txt")));
        Assert.False(Directory.Exists(Path.Combine(dir, "old")));
        Assert.True(Directory.Exists(Path.Combine(dir, "new")));
    }

    [Fact]
    public void DeleteRemovesFileAndFolderWithContents()
    {
        File.WriteAllText(Path.Combine(dir, "f.txt"), "x");
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        File.WriteAllText(Path.Combine(dir, "sub", "g.txt"), "x");
        DeleteDialog.delete(Path.Combine(dir, "f.txt"));
        DeleteDialog.delete(Path.Combine(dir, "sub"));
        // Nothing is left, so the folder delete also removed g.txt inside it.
        Assert.Empty(Directory.GetFileSystemEntries(dir));
    }
}
