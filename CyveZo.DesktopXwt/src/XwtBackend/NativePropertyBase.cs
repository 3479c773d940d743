/*
 * Default native-property backend. It fetches the component's platform backend object and hands it
 * to overridable internal methods, which here reject every property with an
 * InvalidOperationException naming the property. Derived classes can override GetValueInternal and
 * SetValueInternal to support specific properties, working on the backend object rather than the
 * component.
 */
using CyveZo.DesktopXwt;
using System;
using Xwt.Backends;

namespace CyveZo.DesktopXwt.XwtBackend
{
    public class NativePropertyBase : INativePropertyBackend
    {
        public object GetValue(Xwt.XwtComponent owner, NativeProperty nativeProperty)
        {
            Object backend = owner.GetBackend();
            return GetValueInternal(backend, nativeProperty);
        }

        public void SetValue(Xwt.XwtComponent owner, NativeProperty nativeProperty, object value)
        {
            Object backend = owner.GetBackend();
            SetValueInternal(backend, nativeProperty, value);
        }

        protected virtual object GetValueInternal(object backend, NativeProperty nativeProperty)
        {
            // A null descriptor raises ArgumentNullException before the unsupported-property error
            // is reached.
            if (nativeProperty == null)
            {
                throw new ArgumentNullException(nameof(nativeProperty));
            }

            throw new InvalidOperationException("Property " + nativeProperty.Name + " isn't supported.");
        }

        protected virtual void SetValueInternal(object backend, NativeProperty nativeProperty, object value)
        {
            if (nativeProperty == null)
            {
                throw new ArgumentNullException(nameof(nativeProperty));
            }

            throw new InvalidOperationException("Property " + nativeProperty.Name + " isn't supported.");
        }
    }
}
