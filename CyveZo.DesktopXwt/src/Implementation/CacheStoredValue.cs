/*
 * Holds one cached value with an absolute expiry that defaults to DateTime.MaxValue, so it never
 * expires unless one is set. It also carries a parent string and a list of child strings that tie
 * dependent entries together for purging.
 */
using CyveZo.Core.Runtime;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace CyveZo.DesktopXwt.Implementation
{
    /// <summary>
    /// A stored value with extra information for purging.
    /// </summary>
    internal class CacheStoredValue
    {
        public CacheStoredValue()
        {
            AbsoluteExpiration = DateTime.MaxValue;
            DependentChildren = new List<string>();
        }

        public object Value { get; set; }

        public DateTime AbsoluteExpiration { get; set; }

        public string DependentParent { get; set; }

        public IList<string> DependentChildren { get; private set; }
    }
}
