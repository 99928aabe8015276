using System;

namespace Business.Core.Annotations
{
    /// <summary>
    /// Base of the marker attributes that group methods, such as WebSocketPushAttribute.
    /// </summary>
    public class GroupAttribute : Attribute
    {
        public GroupAttribute()
        {
        }
    }
}
