using System.Collections.Generic;
using System.Reflection;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;

namespace CyveZo.Core
{
    /// <summary>
    /// Registers the engine's own factories, and reaches the instances most used.
    /// </summary>
    public static class Resolve
    {
        /// <summary>
        /// Registers the engine's factories over the work folder at the given path. The platform's
        /// factories (CyveZo.Mono.RuntimeEnvironment.RegisterTypeFactories) come first. The
        /// assemblies are not read: both callers pass none.
        /// </summary>
        public static void RegisterTypeFactories(string workFolderPath, IEnumerable<Assembly> extraAssemblies)
        {
            TypeMap.Register.Singleton(() => new WorkFolder(workFolderPath));
            TypeMap.Register.Singleton<ISettingsStore>(() => new SettingsStore(WorkFolder.FileInfo.FileItemInfo("UserSettings.txt")));
            TypeMap.Register.Singleton(() => new UserSettings(TypeResolve.New<ISettingsStore>()));
            TypeMap.Register.Singleton<ILogging>(() => new Logging());
            TypeMap.Register.Singleton<IReport>(() => new Report(workFolderPath, 1000 * 1000));
            TypeMap.Register.Singleton(() => new CyveZoOnlineState());
            TypeMap.Register.New<IStringSerializer>(() => new StringSerializer(new Newtonsoft.Json.JsonConverter[0]));
        }

        public static T New<T>()
        {
            return TypeResolve.New<T>();
        }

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

        public static IStringSerializer Serializer
        {
            get { return TypeResolve.New<IStringSerializer>(); }
        }
    }
}
