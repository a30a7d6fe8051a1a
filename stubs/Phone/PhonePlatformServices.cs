// Stands in for the phone: the platform services that a phone's Xamarin.Forms platform package
// gives Forms. Only what Forms calls while this app runs does real work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    public class PhonePlatformServices : IPlatformServices
    {
        /// <summary>
        /// What the app asked the phone's browser or dialer to open, in order.
        /// </summary>
        public List<Uri> Opened { get; } = new List<Uri>();

        /// <summary>
        /// Sets up what Forms needs before an Application can be built.
        /// </summary>
        public static PhonePlatformServices Start()
        {
            var services = new PhonePlatformServices();
            Device.PlatformServices = services;
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            return services;
        }

        public void OpenUriAction(Uri uri)
        {
            Console.WriteLine("opens " + uri);
            Opened.Add(uri);
        }

        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public IIsolatedStorageFile GetUserStoreForApplication() => new TemporaryStore();

        /// <summary>
        /// Font sizes in points, as a phone of middling size gives them.
        /// </summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: case NamedSize.Caption: return 12;
                case NamedSize.Medium: case NamedSize.Body: case NamedSize.Subtitle: return 16;
                case NamedSize.Large: return 20;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        public bool IsInvokeRequired => false;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => throw new NotSupportedException();
        public Ticker CreateTicker() => throw new NotSupportedException();
        public string GetHash(string input) => throw new NotSupportedException();
        public string GetMD5Hash(string input) => throw new NotSupportedException();
        public Color GetNamedColor(string name) => throw new NotSupportedException();
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public void QuitApplication() => throw new NotSupportedException();
        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
    }

    /// <summary>
    /// The phone's own resources that an Application starts from; the phone adds none.
    /// </summary>
    public class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    /// <summary>
    /// The app's own storage, kept in a folder under the machine's temporary folder.
    /// </summary>
    public class TemporaryStore : IIsolatedStorageFile
    {
        static readonly string Root = Path.Combine(Path.GetTempPath(), "SymeVo.Phone");

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Path.Combine(Root, path)));

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Path.Combine(Root, path));
            return Task.CompletedTask;
        }

        public Task<bool> GetFileExistsAsync(string path) => throw new NotSupportedException();
        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => throw new NotSupportedException();
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => throw new NotSupportedException();
        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => throw new NotSupportedException();
    }
}
