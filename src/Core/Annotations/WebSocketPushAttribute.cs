/*
 * A method marker attribute taking all its behavior from GroupAttribute.
 */
using System;

namespace Business.Core.Annotations
{
    /// <summary>
    /// A method can carry it more than once, and overriding methods inherit it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
    public class WebSocketPushAttribute : GroupAttribute
    {
        public WebSocketPushAttribute() : base()
        {
            
        }        
    }
}
