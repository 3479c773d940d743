/*
 * Gives the EditCardComponent's render tree generic helpers for adding ValidationMessage
 * components. TValue is inferred from the For expression passed in, so the call site never names
 * the field's type. The five numbered methods are identical entry points that all forward to one
 * private builder.
 */
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace __Blazor.CyveZo.App.Shared.Desktop.Components.PasswordManager.EditCardComponent
{
    /// <summary>
    /// The helpers EditCardComponent's render tree calls to open its generic ValidationMessage
    /// components, the field's type taken from the For expression.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Each numbered entry takes two sequence numbers: the component's sequence number, and a
        /// second one for its For parameter.
        /// </summary>
        public static void CreateValidationMessage_0<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, Expression<Func<TValue>> __arg0) => CreateValidationMessage(__builder, seq, __seq0, __arg0);

        public static void CreateValidationMessage_1<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, Expression<Func<TValue>> __arg0) => CreateValidationMessage(__builder, seq, __seq0, __arg0);

        public static void CreateValidationMessage_2<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, Expression<Func<TValue>> __arg0) => CreateValidationMessage(__builder, seq, __seq0, __arg0);

        public static void CreateValidationMessage_3<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, Expression<Func<TValue>> __arg0) => CreateValidationMessage(__builder, seq, __seq0, __arg0);

        public static void CreateValidationMessage_4<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, Expression<Func<TValue>> __arg0) => CreateValidationMessage(__builder, seq, __seq0, __arg0);

        /// <summary>
        /// Opens a ValidationMessage of the field's type at seq, sets its For parameter to the
        /// expression at __seq0, then closes the component. The parameter must be added between
        /// open and close.
        /// </summary>
        private static void CreateValidationMessage<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, Expression<Func<TValue>> __arg0)
        {
            __builder.OpenComponent<ValidationMessage<TValue>>(seq);
            __builder.AddComponentParameter(__seq0, "For", __arg0);
            __builder.CloseComponent();
        }
    }
}
