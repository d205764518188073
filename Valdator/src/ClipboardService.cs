/*
 * Abstract clipboard wrapper over the Windows data-transfer API that writes plain text and reads
 * back text, bitmap bytes or file paths, while subclasses supply the version and signature
 * storage. Each read fetches the current clipboard content again, so two calls can see different
 * data if the clipboard changes between them. Asynchronous clipboard operations are waited on, so
 * every public method returns only once the data is available.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;

internal abstract class ClipboardService : IPackageInfo
{
    public abstract uint GetVersion();

    public abstract void SetSignature(byte[] value);

    protected ClipboardService()
    {
    }

    public void SetText(string text)
    {
        var package = new DataPackage();
        package.SetText(text);
        Clipboard.SetContent(package);
    }

    public string GetName()
    {
        var content = Clipboard.GetContent();
        if (!content.Contains(StandardDataFormats.Text))
        {
            return string.Empty;
        }
        // GetTextAsync runs in a thread pool task that is waited on, which keeps the method
        // synchronous; an empty string above means the clipboard holds no text.
        return Task.Run(async () => await content.GetTextAsync()).GetAwaiter().GetResult();
    }

    public bool IsSigned()
    {
        return Clipboard.GetContent().Contains(StandardDataFormats.Bitmap);
    }

    public bool IsValid()
    {
        return Clipboard.GetContent().Contains(StandardDataFormats.StorageItems);
    }

    public byte[] GetSignature()
    {
        var content = Clipboard.GetContent();
        if (!content.Contains(StandardDataFormats.Bitmap))
        {
            return null;
        }
        // The bitmap reference is resolved and opened as a stream, then copied whole into memory;
        // the null return above means no bitmap is present.
        using var stream = content.GetBitmapAsync().GetAwaiter().GetResult().OpenReadAsync().GetAwaiter().GetResult();
        using var memory = new MemoryStream();
        stream.AsStreamForRead().CopyTo(memory);
        return memory.ToArray();
    }

    public IReadOnlyList<string> GetFeatures()
    {
        var content = Clipboard.GetContent();
        if (!content.Contains(StandardDataFormats.StorageItems))
        {
            return Array.Empty<string>();
        }
        var items = content.GetStorageItemsAsync().GetAwaiter().GetResult();
        // Only storage items that are files give paths; any other storage item is dropped by
        // OfType.
        return items.OfType<StorageFile>().Select(file => file.Path).ToList();
    }
}
