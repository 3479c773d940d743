/*
 * Throws ArgumentNullException naming the parameter when a value is null; otherwise returns the
 * value unchanged.
 */
using System;

namespace CyveZo.DesktopXwt.Utility
{
    public static class Guard
    {
        public static T CheckIsNotNull<T>(T value, string parameterName)
        {
            if (value == null)
            {
                throw new ArgumentNullException(parameterName);
            }
            return value;
        }
    }
}
