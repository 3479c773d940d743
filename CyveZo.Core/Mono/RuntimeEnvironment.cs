using System;
using System.Diagnostics;
using System.Threading;
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.IO;
using CyveZo.Core.Portable;
using CyveZo.Core.UI;
using CyveZo.Mono.Portable;

namespace CyveZo.Mono
{
    /// <summary>
    /// The runtime environment of .NET on a desktop or device with a local file system.
    /// </summary>
    public class RuntimeEnvironment : IRuntimeEnvironment
    {
        public RuntimeEnvironment(string extension)
        {
            CyveZoExtension = extension;
            IsFirstInstance = true;
        }

        /// <summary>
        /// Registers the factories of the platform: files and folders of the local file system,
        /// the clock, the shell's open (browser, launcher), and the algorithms of
        /// System.Security.Cryptography. A head registers its own afterwards where it differs.
        /// </summary>
        public static void RegisterTypeFactories()
        {
            TypeMap.Register.Singleton<IRuntimeEnvironment>(() => new RuntimeEnvironment(".axx"));
            TypeMap.Register.Singleton<IPortableFactory>(() => new PortableFactory());
            TypeMap.Register.New<string, IDataStore>((string path) => new DataStore(path));
            TypeMap.Register.New<string, IDataContainer>((string path) => new DataContainer(path));
            TypeMap.Register.New<string, IFileWatcher>((string path) => new FileWatcher(path));
            TypeMap.Register.New<INow>(() => new Now());
            TypeMap.Register.Singleton<IEmailParser>(() => new EmailParser());
            TypeMap.Register.Singleton<IBrowser>(() => new Browser());
            TypeMap.Register.New<Core.Runtime.ILauncher>(() => new Core.Runtime.ShellLauncher());

            TypeMap.Register.New<Abstractions.Algorithm.CyveZoHMACSHA1>(() => PortableFactory.CyveZoHMACSHA1());
            TypeMap.Register.New<Abstractions.Algorithm.HMACSHA512>(() => new Cryptography.HMACSHA512Wrapper(new System.Security.Cryptography.HMACSHA512()));
            TypeMap.Register.New<Abstractions.Algorithm.Aes>(() => new Cryptography.AesWrapper(System.Security.Cryptography.Aes.Create()));
            TypeMap.Register.New<Abstractions.Algorithm.Sha1>(() => PortableFactory.SHA1Managed());
            TypeMap.Register.New<Abstractions.Algorithm.Sha256>(() => PortableFactory.SHA256Managed());
            TypeMap.Register.New<Abstractions.Algorithm.CryptoStreamBase>(() => PortableFactory.CryptoStream());
            TypeMap.Register.New<Abstractions.Algorithm.RandomNumberGenerator>(() => PortableFactory.RandomNumberGenerator());
        }

        public string CyveZoExtension { get; }

        private Mutex? _firstInstance;

        /// <summary>
        /// True while no other instance of this program runs for this user: set to true, it takes
        /// the user's first-instance mutex if it is free; set to false, it lets the mutex go.
        /// </summary>
        public bool IsFirstInstance
        {
            get { return _firstInstance != null; }
            set
            {
                _firstInstance?.Dispose();
                _firstInstance = new Mutex(value, @"Global\CyveZo.FirstInstance." + Environment.UserName, out bool first);
                if (!value || !first)
                {
                    _firstInstance.Dispose();
                    _firstInstance = null;
                }
            }
        }

        /// <summary>
        /// Starts this program again, as a new process, with the arguments given.
        /// </summary>
        public void RunApp(string arguments)
        {
            string path = Environment.ProcessPath ?? throw new InvalidOperationException("The path of this program is not known.");
            Process.Start(new ProcessStartInfo(path, arguments) { UseShellExecute = false });
        }
    }
}
