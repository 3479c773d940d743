/*
 * Sets up the engine's type map and offers static shortcuts to the instances used most.
 * RegisterTypeFactories registers one factory per type, either as a singleton or as a new instance
 * on each resolve. The properties below just resolve through TypeResolve, so they return whatever
 * those registrations produce. Most factories build their dependencies by going back through these
 * properties, which ties registration and lookup together.
 */
using System.Collections.Generic;
using System.Reflection;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core.BackgroundWork.Jobs;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.IO;
using CyveZo.Core.Ipc;
using CyveZo.Core.Runtime;
using CyveZo.Core.Session;
using CyveZo.Core.UI;

namespace CyveZo.Core
{
    /// <summary>
    /// Registers the engine's own factories, and reaches the instances most used.
    /// </summary>
    public static partial class Resolve
    {
        /// <summary>
        /// Registers the engine's factories over the work folder at the given path. The platform's
        /// factories (CyveZo.Mono.RuntimeEnvironment.RegisterTypeFactories) come first. What a
        /// head registers itself (IReport, ICache, CyveZoOnlineState, FileLocker) is left to the
        /// head, which may do it before this call. The assemblies are not read: both callers pass
        /// none.
        /// </summary>
        public static void RegisterTypeFactories(string workFolderPath, IEnumerable<Assembly> extraAssemblies)
        {
            // Only lambdas are passed here. What they reach, such as the WorkFolder property, is
            // resolved when a lambda runs, so the order of these lines need not follow the
            // dependencies.
            TypeMap.Register.Singleton(() => new WorkFolder(workFolderPath));
            // Settings live in UserSettings.txt inside the work folder, which must be registered
            // by the time this runs.
            TypeMap.Register.Singleton<ISettingsStore>(() => new SettingsStore(WorkFolder.FileInfo.FileItemInfo("UserSettings.txt")));
            TypeMap.Register.Singleton(() => new UserSettings(TypeResolve.New<ISettingsStore>()));
            TypeMap.Register.Singleton<ILogging>(() => new Logging());
            TypeMap.Register.Singleton(() => new WorkFolderWatcher(WorkFolder));
            TypeMap.Register.Singleton<ICommandService>(() => new CommandService());
            TypeMap.Register.Singleton(() => new CommandHandler());
            // The GlobalApiClient is resolved when the mapper is first made, not here, and its
            // method is bound to that one client.
            TypeMap.Register.Singleton(() => new CultureNameMapper(TypeResolve.New<Api.GlobalApiClient>().GetCultureInfoListAsync));
            TypeMap.Register.Singleton<IAsymmetricFactory>(() => new BouncyCastleAsymmetricFactory());
            // Registered as new, so each resolve builds a fresh serializer from the serializers of
            // the single asymmetric factory.
            TypeMap.Register.New<IStringSerializer>(() => new StringSerializer(TypeResolve.New<IAsymmetricFactory>().GetSerializers()));
            // Data protected for this process only (the desktop's file password for all files); the
            // phone's head registers its own, keyed, after this call.
            TypeMap.Register.Singleton<Crypto.TransientProtectedData>(() => new Secrets.TransientProtectedData());

            TypeMap.Register.Singleton(() => new SessionNotify());
            // Identities share the single SessionNotify, so both sides see the same notifications.
            TypeMap.Register.Singleton(() => new KnownIdentities(SessionNotify));
            TypeMap.Register.Singleton(() => FileSystemState.Create(WorkFolder.FileInfo.FileItemInfo("FileSystemState.txt")));
            TypeMap.Register.Singleton(() => new ParallelFileOperation());
            TypeMap.Register.Singleton(() => new ProcessMonitor());
            TypeMap.Register.Singleton(() => new ActiveFileWatcher(WorkFolder.DecryptedFolder.FullName));
            TypeMap.Register.Singleton(() => new FileFilter());
            TypeMap.Register.Singleton(() => new CanOpenEncryptedFile());
            TypeMap.Register.Singleton<IStatusChecker>(() => new StatusChecker());
            // These are new per resolve: each FileOperation gets the shared FileSystemState but a
            // CyveZoFile of its own.
            TypeMap.Register.New(() => new CyveZoFile());
            TypeMap.Register.New(() => new ActiveFileAction());
            TypeMap.Register.New(() => new FileOperation(FileSystemState, new CyveZoFile()));
            // Each resolve loads UserPublicKeys.txt again, so callers see what is on disk at that
            // moment.
            TypeMap.Register.New(() => KnownPublicKeys.Load(WorkFolder.FileInfo.FileItemInfo("UserPublicKeys.txt"), Serializer));
            TypeMap.Register.New(() => new SessionNotificationHandler(FileSystemState, KnownIdentities, new ActiveFileAction(), new CyveZoFile(), TypeResolve.New<IStatusChecker>()));
        }

        public static T New<T>()
        {
            return TypeResolve.New<T>();
        }

        /// <summary>
        /// Each read resolves again, so for singleton types it always gives the same instance.
        /// </summary>
        public static UserSettings UserSettings
        {
            get { return TypeResolve.New<UserSettings>(); }
        }

        public static WorkFolder WorkFolder
        {
            get { return TypeResolve.New<WorkFolder>(); }
        }

        public static ILogging Log
        {
            get { return TypeResolve.New<ILogging>(); }
        }

        public static IUIThread UIThread
        {
            get { return TypeResolve.New<IUIThread>(); }
        }

        public static ICommandService CommandService
        {
            get { return TypeResolve.New<ICommandService>(); }
        }

        public static IStringSerializer Serializer
        {
            get { return TypeResolve.New<IStringSerializer>(); }
        }

        public static KnownIdentities KnownIdentities
        {
            get { return TypeResolve.New<KnownIdentities>(); }
        }

        public static SessionNotify SessionNotify
        {
            get { return TypeResolve.New<SessionNotify>(); }
        }

        public static FileSystemState FileSystemState
        {
            get { return TypeResolve.New<FileSystemState>(); }
        }

        public static ParallelFileOperation ParallelFileOperation
        {
            get { return TypeResolve.New<ParallelFileOperation>(); }
        }
    }
}
