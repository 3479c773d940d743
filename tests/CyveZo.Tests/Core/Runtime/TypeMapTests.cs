/*
 * Exercises the type map's registration kinds through TypeResolve. A New factory runs on every
 * resolve. A Singleton's instance is reused until the type is registered again. A factory with an
 * argument receives the value passed when resolving. Resolving a type with no registration throws
 * ArgumentException.
 */
using CyveZo.Abstractions;
using Xunit;

namespace CyveZo.Tests.Core.Runtime
{
    public class TypeMapTests
    {
        private class NewThing
        {
        }

        private class SingleThing
        {
        }

        private class Named
        {
            public Named(string name)
            {
                Name = name;
            }

            public string Name { get; }
        }

        private class Unregistered
        {
        }

        [Fact]
        public void NewGivesANewInstanceEachTime()
        {
            TypeMap.Register.New(() => new NewThing());

            Assert.NotSame(TypeResolve.New<NewThing>(), TypeResolve.New<NewThing>());
        }

        [Fact]
        public void SingletonGivesTheSameInstanceUntilRegisteredAgain()
        {
            TypeMap.Register.Singleton(() => new SingleThing());
            SingleThing first = TypeResolve.New<SingleThing>();

            Assert.Same(first, TypeResolve.New<SingleThing>());

            TypeMap.Register.Singleton(() => new SingleThing());
            Assert.NotSame(first, TypeResolve.New<SingleThing>());
        }

        [Fact]
        public void RegistrationWithAnArgumentGetsTheArgument()
        {
            TypeMap.Register.New<string, Named>((string name) => new Named(name));

            Assert.Equal("a", TypeResolve.New<string, Named>("a").Name);
            // Resolving by the result type alone, with an argument, reaches the factory registered
            // with a string parameter, so the name comes back as b.
            Assert.Equal("b", TypeResolve.New<Named>("b").Name);
        }

        [Fact]
        public void ResolvingAnUnregisteredTypeFails()
        {
            // Nothing in these tests registers Unregistered, so this resolve has no factory to
            // call.
            Assert.Throws<System.ArgumentException>(() => TypeResolve.New<Unregistered>());
        }
    }
}
