using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using CyveZo.Abstractions;
using CyveZo.DesktopXwt.Utility;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.DesktopXwt.XwtBackend;
using Xwt;

namespace CyveZo.DesktopXwt.Extensions
{
    /// <summary>
    /// Keeps a static list of bindings that re-apply translated values whenever LocalizationChanged
    /// is raised. Owners are held weakly.
    /// </summary>
    public static class LocalizationExtensions
    {
        /// <summary>
        /// Runs once, on first use of the class. The list exists before subscribing, so the handler
        /// never sees null. Only changes raised by this resolved instance reach the bindings.
        /// </summary>
        static LocalizationExtensions()
        {
            _bindingActions = new List<BindingAction>();

            var localizationViewModel = TypeResolve.New<LocalizationViewModel>();
            localizationViewModel.LocalizationChanged += OnLocalizationChanged;
        }

        /// <summary>
        /// Assigns value through property-initializing delegate and sets up automatic on-the-fly translation on culture change.
        /// </summary>
        /// <typeparam name="TClass">The class of the property owner.</typeparam>
        /// <typeparam name="TProperty">The type of the property to be assigned.</typeparam>
        /// <param name="propertyOwner">propertyOwner</param>
        /// <param name="propertyExpression">A lambda expression, that returns property to be modified.</param>
        /// <param name="valueFunc">A function which returns a new value given the property's current value.</param>
        public static void BindLocalizedProperty<TClass, TProperty>(this TClass propertyOwner, Expression<Func<TClass, TProperty>> propertyExpression, Func<string> valueFunc)
        {
            // Validate input
            propertyExpression = Guard.CheckIsNotNull(propertyExpression, "propertyExpression");

            // The body must be a direct member access such as x => x.Text; a conversion or method
            // call is rejected.
            var expression = propertyExpression.Body as MemberExpression;
            if (expression == null)
            {
                throw new ArgumentException("You should pass lamda which returns owner's property", "propertyExpression");
            }

            // Fields are rejected; only a property can be set through PropertyInfo.
            var propertyInfo = expression.Member as PropertyInfo;
            if (propertyInfo == null)
            {
                throw new ArgumentException("You should pass lamda which returns owner's property", "propertyExpression");
            }

            // We know for sure, that both generic types are the same at this point (<TClass, TProperty>).
            // Thus, we can omit TProperty constraint on worker method
            BindLocalizedProperty(propertyOwner, propertyInfo, valueFunc);
        }

        /// <summary>
        /// A new binding replaces any live one on the same owner and property name, so each
        /// property keeps one translation source.
        /// </summary>
        private static void BindLocalizedProperty<TClass>(this TClass propertyOwner, PropertyInfo property, Func<string> valueFunc)
        {
            var newAction = new PropertyBindingAction(propertyOwner, property, valueFunc);

            // Special case 1: bindings are truly unique and its time to remove expired ones to keep collection small.
            // Special case 2: new action is to replace the one bining the same properties, because we do not need the former.
            RemoveExpiredBindings();
            // Iterates backwards so RemoveAt does not shift entries not yet visited.
            for (var i = _bindingActions.Count - 1; i >= 0; --i)
            {
                var loopAction = _bindingActions[i] as PropertyBindingAction;
                if (loopAction == null)
                {
                    continue;
                }

                // Ok, we've got a property-bining action. Let's see if it's the one our new action overrides.
                if (newAction.IsAttachedToSameProperty(loopAction))
                {
                    // Yeah, the same one. Previous one is not needed anymore, we'll replace it with a new actiom.
                    _bindingActions.RemoveAt(i);
                }
            }

            // And finally, let's bind our new awesome action.
            _bindingActions.Add(newAction);

            // Just in case, that translations are loaded already, instead of waiting for event.
            newAction.InvokeActionSafe();
        }

        /// <summary>
        /// Assigns value through property-initializing delegate and sets up automatic on-the-fly translation on culture change.
        /// </summary>
        /// <typeparam name="TClass">The class of the property owner.</typeparam>
        /// <param name="propertyOwner">propertyOwner</param>
        /// <param name="propertyInitializingAction">
        /// An action on setter of the property in question, where first (and the only) parameter is an actual
        /// value to be assigned.
        /// </param>
        public static TClass BindLocalizedProperty<TClass>(this TClass propertyOwner, Action<TClass> propertyInitializingAction)
        {
            // Validate input
            propertyInitializingAction = Guard.CheckIsNotNull(propertyInitializingAction, "propertyInitializingAction");

            // No replacement here: each call adds an entry, and every entry for the same owner
            // runs on each language change.
            BindingAction action = new BindingAction<TClass>(propertyOwner, propertyInitializingAction);
            _bindingActions.Add(action);

            // Just in case, that translations are loaded already, instead of waiting for event.
            propertyInitializingAction(propertyOwner);
            return propertyOwner;
        }

        /// <summary>
        /// Same replace-then-apply rule as the PropertyInfo overload, but matched by the
        /// NativeProperty's name; the owner must be an XwtComponent.
        /// </summary>
        public static void BindLocalizedProperty<TClass>(this TClass propertyOwner, NativeProperty property, Func<string> valueFunc) where TClass : XwtComponent
        {
            // Part of logic here is copied from BindLocalizedProperty.

            var newAction = new NativePropertyBindingAction(propertyOwner, property, valueFunc);

            RemoveExpiredBindings();
            for (var i = _bindingActions.Count - 1; i >= 0; --i)
            {
                var loopAction = _bindingActions[i] as NativePropertyBindingAction;
                if (loopAction == null)
                {
                    continue;
                }

                if (newAction.IsAttachedToSameProperty(loopAction))
                {
                    _bindingActions.RemoveAt(i);
                }
            }

            _bindingActions.Add(newAction);
            newAction.InvokeActionSafe();
        }

        private static void OnLocalizationChanged(object sender , EventArgs e)
        {
            RemoveExpiredBindings();
            // A snapshot is iterated so an action that adds a binding does not break enumeration
            // of the list.
            foreach (var bindingAction in _bindingActions.ToArray())
            {
                bindingAction.InvokeActionSafe();
            }
        }

        private static void RemoveExpiredBindings()
        {
            // Backwards for the same reason as in the bind loops.
            for (int i = _bindingActions.Count - 1; i >= 0; --i)
            {
                var bindingAction = _bindingActions[i];

                if (!bindingAction.IsAlive)
                {
                    _bindingActions.RemoveAt(i);
                }
            }
        }

        private static List<BindingAction> _bindingActions;

        /// <summary>
        /// valueFunc runs on every apply, so it must return the text for the current language each
        /// time.
        /// </summary>
        private class PropertyBindingAction : BindingAction
        {
            public PropertyBindingAction(object owner, PropertyInfo property, Func<string> valueFunc)
                : base(owner, o => { var value = valueFunc(); property.SetValue(o, value); })
            {
                Property = property;
            }

            public PropertyInfo Property { get; private set; }

            /// <summary>
            /// If two property-bining actions are binding the same object
            /// and its the very same property, then it returns true.
            /// </summary>
            public bool IsAttachedToSameProperty(PropertyBindingAction other)
            {
                // Dead bindings never match, so they are not replaced here; RemoveExpiredBindings
                // drops them.
                if (!other.IsAlive || !IsAlive)
                {
                    return false;
                }

                // Owners are compared with Equals, which is reference identity unless the owner
                // type overrides it.
                bool ownersAreEqual = object.Equals(Owner, other.Owner);
                if (!ownersAreEqual)
                {
                    return false;
                }

                // Matched by name only, so any two bindings on one owner with the same property
                // name count as the same.
                if (other.Property.Name != Property.Name)
                {
                    return false;
                }

                return true;
            }
        }

        private class NativePropertyBindingAction : BindingAction
        {
            public NativePropertyBindingAction(XwtComponent owner, NativeProperty property, Func<string> valueFunc)
                : base(owner, o => { var value = valueFunc(); property.SetValue((XwtComponent)o, value); })
            {
                Property = property;
            }

            public NativeProperty Property { get; private set; }

            /// <summary>
            /// If two property-bining actions are binding the same object
            /// and its the very same property, then it returns true.
            /// </summary>
            public bool IsAttachedToSameProperty(NativePropertyBindingAction other)
            {
                if (!other.IsAlive || !IsAlive)
                {
                    return false;
                }

                bool ownersAreEqual = object.Equals(Owner, other.Owner);
                if (!ownersAreEqual)
                {
                    return false;
                }

                if (other.Property.Name != Property.Name)
                {
                    return false;
                }

                return true;
            }
        }

        private class BindingAction<TOwner> : BindingAction
        {
            public BindingAction(TOwner owner, Action<TOwner> applyValueAction)
                : base (owner, o => applyValueAction((TOwner)o)) { }
        }

        /// <summary>
        /// Only the owner is held weakly; the apply delegate is held strongly. A delegate that
        /// captures the owner keeps it alive, and such a binding never expires.
        /// </summary>
        private class BindingAction
        {
            private WeakReference _ownerReference;

            public BindingAction(object owner, Action<object> applyValueAction)
            {
                _ownerReference = new WeakReference(owner);
                ApplyValueAction = applyValueAction;
            }

            public bool IsAlive
            {
                get { return _ownerReference.IsAlive; }
            }

            public object Owner
            {
                get { return _ownerReference.Target; }
            }

            public Action<object> ApplyValueAction { get; private set; }

            public void InvokeActionSafe()
            {
                // Once the owner is collected, the action is skipped and the entry waits for
                // RemoveExpiredBindings.
                if (_ownerReference.IsAlive)
                {
                    ApplyValueAction(_ownerReference.Target);
                }
            }
        }
    }
}
