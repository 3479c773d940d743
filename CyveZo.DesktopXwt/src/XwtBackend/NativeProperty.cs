/*
 * Describes a named property of an Xwt component that is read and written through a replaceable
 * native backend. The backend is NativePropertyBase until RegisterBackend swaps it. The generic
 * subclass fixes the component and value types and casts each result to TValue. Get and set reject
 * a null owner and then pass it with this descriptor to the backend.
 */
using CyveZo.DesktopXwt.Utility;
using CyveZo.Abstractions;
using System;

namespace CyveZo.DesktopXwt.XwtBackend
{
    public class NativeProperty<TComponent, TValue> : NativeProperty where TComponent : Xwt.XwtComponent
    {
        public NativeProperty(string name)
            : base(name, typeof(TComponent), typeof(TValue))
        {
        }

        public TValue GetValue(TComponent component)
        {
            // The cast throws if the backend returns another type, or null when TValue is a value
            // type.
            return (TValue)base.GetValue(component);
        }

        public void SetValue(TComponent component, TValue value)
        {
            base.SetValue(component, value);
        }
    }

    public class NativeProperty
    {
        /// <summary>
        /// Each descriptor owns its backend instance, so registering a backend on one property
        /// leaves others unchanged.
        /// </summary>
        private INativePropertyBackend _nativePropertyBackend = new XwtBackend.NativePropertyBase();

        public NativeProperty(string name, Type controlType, Type valueType)
        {
            this.Name = name;
            this.ControlType = controlType;
            this.ValueType = valueType;
        }

        public string Name { get; private set; }

        public Type ControlType { get; private set; }

        public Type ValueType { get; private set; }

        public void RegisterBackend(INativePropertyBackend nativeHandler)
        {
            nativeHandler = Guard.CheckIsNotNull(nativeHandler, nameof(nativeHandler));
            _nativePropertyBackend = nativeHandler;
        }

        public object GetValue(Xwt.XwtComponent owner)
        {
            owner = Guard.CheckIsNotNull(owner, nameof(owner));
            return _nativePropertyBackend.GetValue(owner, this);
        }

        public void SetValue(Xwt.XwtComponent owner, object value)
        {
            owner = Guard.CheckIsNotNull(owner, nameof(owner));
            _nativePropertyBackend.SetValue(owner, this, value);
        }
    }
}
