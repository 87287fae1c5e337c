/*
 * Builds zips in fresh temporary folders and checks that extraction writes nested entries, and
 * that an entry escaping the folder throws IOException before anything is written.
 */
using System.IO;
using DownloadClassNew;
using Ionic.Zip;
using Xunit;
public class ZipExtractorTests
{
    static string Zip(params string[] names)
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "dl");
        Directory.CreateDirectory(dir);
        using (ZipFile zip = new ZipFile())
        {
            foreach (string name in names)
                zip.AddEntry(name, name);
            zip.Save(Path.Combine(dir, "a.zip"));
        }
        return dir;
    }
    [Fact]
    public void ExtractsEveryEntry()
    {
        string dir = Zip("a.txt", "sub/b.txt");
        ZipExtractor.Extract(dir, "a.zip");
        Assert.Equal("sub/b.txt", File.ReadAllText(Path.Combine(dir, "sub", "b.txt")));
    }
    [Fact]
    public void RefusesAllWhenAnEntryLeavesTheFolder()
    {
        // The second entry resolves to a sibling folder dl2, outside dl.
        string dir = Zip("ok.txt", "../dl2/x.txt");
        Assert.Throws<IOException>(() => ZipExtractor.Extract(dir, "a.zip"));
        Assert.False(File.Exists(Path.Combine(dir, "ok.txt")));
        File.OpenWrite(Path.Combine(dir, "a.zip")).Dispose();
    }
}
