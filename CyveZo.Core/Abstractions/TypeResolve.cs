namespace CyveZo.Abstractions
{
    /// <summary>
    /// Gets instances from the factories registered in <see cref="TypeMap"/>.
    /// </summary>
    public static class TypeResolve
    {
        /// <summary>
        /// An instance of T from its factory: a new one or the singleton, as registered.
        /// </summary>
        public static T New<T>()
        {
            return TypeMap.Resolve<T>();
        }

        /// <summary>
        /// An instance of T from the factory registered for an argument of TArg.
        /// </summary>
        public static T New<TArg, T>(TArg argument)
        {
            return TypeMap.Resolve<TArg, T>(argument);
        }

        /// <summary>
        /// An instance of T from the factory registered for a string argument, mostly a path.
        /// </summary>
        public static T New<T>(string argument)
        {
            return TypeMap.Resolve<string, T>(argument);
        }
    }
}
