// Stand-in for the Windows App SDK's file open picker, used only when the Core is built off
// Windows: it asks on the console for the file's path.
namespace Windows.Storage.Pickers;

public enum PickerLocationId
{
    DocumentsLibrary
}

public class FileOpenPicker
{
    public PickerLocationId SuggestedStartLocation { get; set; }

    public IList<string> FileTypeFilter { get; } = new List<string>();

    /// <summary>
    /// The file whose path is typed, or null on an empty line or at the end of input (cancelled).
    /// </summary>
    public Task<StorageFile> PickSingleFileAsync()
    {
        Console.WriteLine($"Path of the {string.Join(", ", FileTypeFilter)} file to open (empty line cancels):");
        var path = Console.ReadLine();
        return Task.FromResult(string.IsNullOrWhiteSpace(path) ? null : new StorageFile(path.Trim()));
    }
}
