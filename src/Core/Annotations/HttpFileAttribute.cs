using System;

namespace Business.Core.Annotations
{
    /// <summary>
    /// The state and message that the HttpFile type carries, in ResultBase's order.
    /// </summary>
    public class HttpFileAttribute : Attribute
    {
        public HttpFileAttribute(int state, string message)
        {
            State = state;
            Message = message;
        }

        public int State { get; }

        public string Message { get; }
    }
}
