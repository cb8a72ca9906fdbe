// Stand-in for the Windows App SDK's StorageFile, used only when the Core is built off Windows.
namespace Windows.Storage;

public class StorageFile
{
    internal StorageFile(string path)
    {
        Path = path;
    }

    public string Path { get; }
}
