/*
 * Lets shared code hand a URI to the platform to open.
 */
using System;

namespace CyveZo.Abstractions
{
    public interface IBrowser
    {
        void OpenUri(Uri uri);
    }
}
