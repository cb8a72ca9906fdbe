// Stand-in for the SVappsLAB.iRacingTelemetrySDK package, which the registry here does not serve.
// It has only what the Core calls, and does that for real: it reads the irsdk header
// (little-endian ints: sessionInfoUpdate at byte 12, sessionInfoLen at 16, sessionInfoOffset at 20)
// and the session-info YAML, from an .ibt file (IBT mode) or from the simulator's live memory map
// (live mode), parses the YAML with YamlDotNet and publishes it to SessionData.
// Off Windows there is no simulator: in live mode the file named by the environment variable
// IRSDK_LIVE_FILE (laid out as an .ibt file) stands in for the memory map, and the client is
// connected while that file exists.
using System.Buffers.Binary;
using System.IO.MemoryMappedFiles;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Channels;
using Microsoft.Extensions.Logging;
using YamlDotNet.Core;
using YamlDotNet.Serialization;

namespace SVappsLAB.iRacingTelemetrySDK;

public class TelemetryClient<T> : ITelemetryClient<T>
{
    public const string LiveFileVariable = "IRSDK_LIVE_FILE";
    private const string MemoryMapName = @"Local\IRSDKMemMapFileName";
    private static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(200);
    private static readonly IDeserializer Yaml = new DeserializerBuilder().IgnoreUnmatchedProperties().Build();

    private readonly ILogger _logger;
    private readonly FileStream _ibtFile;
    private readonly Channel<TelemetrySessionInfo> _sessionData = Channel.CreateUnbounded<TelemetrySessionInfo>();
    private readonly TaskCompletionSource _sessionDataRead = new(TaskCreationOptions.RunContinuationsAsynchronously);

    private TelemetryClient(ILogger logger, IBTOptions ibtOptions)
    {
        _logger = logger;
        // Opened here, so a missing file fails at once, as a file open fails.
        _ibtFile = ibtOptions == null ? null : File.OpenRead(ibtOptions.IbtFilePath);
    }

    /// <summary>
    /// A client of the .ibt file that <paramref name="ibtOptions"/> names, or of the live simulator.
    /// </summary>
    public static ITelemetryClient<T> Create(ILogger logger, IBTOptions ibtOptions = null) => new TelemetryClient<T>(logger, ibtOptions);

    public bool IsConnected { get; private set; }

    public IAsyncEnumerable<TelemetrySessionInfo> SessionData => ReadSessionData();

    private async IAsyncEnumerable<TelemetrySessionInfo> ReadSessionData([EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        try
        {
            await foreach (var info in _sessionData.Reader.ReadAllAsync(cancellationToken))
            {
                yield return info;
                // Runs when the reader has handled the item and asks for the next.
                _sessionDataRead.TrySetResult();
            }
        }
        finally
        {
            _sessionDataRead.TrySetResult();
        }
    }

    public async Task Monitor(CancellationToken cancellationToken)
    {
        try
        {
            if (_ibtFile != null)
            {
                IsConnected = true;
                var published = Publish(ReadYaml(_ibtFile, ReadHeader(_ibtFile)));
                _sessionData.Writer.TryComplete();
                // The end of the file; it ends once the session info it published has been read.
                if (published)
                    await _sessionDataRead.Task.WaitAsync(cancellationToken);
                return;
            }

            int? publishedUpdate = null;
            while (true)
            {
                try
                {
                    using var source = OpenLive();
                    IsConnected = source != null;
                    if (source == null)
                    {
                        publishedUpdate = null;
                    }
                    else
                    {
                        // The YAML is read only when the simulator has written a new one.
                        var header = ReadHeader(source);
                        if (header.Update != publishedUpdate && Publish(ReadYaml(source, header)))
                            publishedUpdate = header.Update;
                    }
                }
                catch (IOException ex)
                {
                    // The source went away or is being written; the next poll tries again.
                    _logger.LogDebug(ex, "Live telemetry not readable");
                    IsConnected = false;
                }
                await Task.Delay(PollInterval, cancellationToken);
            }
        }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
        }
        finally
        {
            IsConnected = false;
        }
    }

    private static Stream OpenLive()
    {
        if (OperatingSystem.IsWindows())
        {
            try
            {
                using var map = MemoryMappedFile.OpenExisting(MemoryMapName, MemoryMappedFileRights.Read);
                return map.CreateViewStream(0, 0, MemoryMappedFileAccess.Read);
            }
            catch (FileNotFoundException)
            {
                return null;
            }
        }

        var path = Environment.GetEnvironmentVariable(LiveFileVariable);
        return string.IsNullOrEmpty(path) || !File.Exists(path)
            ? null
            : new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
    }

    private static (int Update, int Length, int Offset) ReadHeader(Stream source)
    {
        Span<byte> header = stackalloc byte[24];
        source.Position = 0;
        source.ReadExactly(header);
        return (BinaryPrimitives.ReadInt32LittleEndian(header[12..]),
            BinaryPrimitives.ReadInt32LittleEndian(header[16..]),
            BinaryPrimitives.ReadInt32LittleEndian(header[20..]));
    }

    private static string ReadYaml(Stream source, (int Update, int Length, int Offset) header)
    {
        var yaml = new byte[header.Length];
        source.Position = header.Offset;
        source.ReadExactly(yaml);
        // The YAML is Latin-1 text, padded with zero bytes.
        return Encoding.Latin1.GetString(yaml).TrimEnd('\0');
    }

    private bool Publish(string yaml)
    {
        if (string.IsNullOrWhiteSpace(yaml))
            return false;

        try
        {
            return _sessionData.Writer.TryWrite(Yaml.Deserialize<TelemetrySessionInfo>(yaml));
        }
        catch (YamlException ex)
        {
            _logger.LogWarning(ex, "Session info is not valid YAML");
            return false;
        }
    }

    public ValueTask DisposeAsync()
    {
        _ibtFile?.Dispose();
        _sessionData.Writer.TryComplete();
        IsConnected = false;
        return ValueTask.CompletedTask;
    }
}
