using System.Collections.Generic;
using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt
{
    public static class XwtExtensions
    {
        /// <summary>
        /// The debug colour in builds with DEBUG_LAYOUT defined, to see where each box lies; the
        /// colour itself otherwise.
        /// </summary>
        public static Color ForDebug(this Color color, Color debugColor)
        {
#if DEBUG_LAYOUT
            return debugColor;
#else
            return color;
#endif
        }

        /// <summary>
        /// Makes the items those of the list, in its order, removing and inserting only what
        /// differs, so that items kept keep their selection.
        /// </summary>
        public static void UpdateListTo(this ItemCollection items, IList<object> list)
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                if (!list.Contains(items[i]))
                {
                    items.RemoveAt(i);
                }
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (i < items.Count && Equals(items[i], list[i]))
                {
                    continue;
                }
                items.Remove(list[i]);
                items.Insert(i, list[i]);
            }
        }
    }
}
