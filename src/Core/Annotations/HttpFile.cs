/*
 * Defines a string-keyed dictionary of objects, marked with an HttpFile annotation.
 */
using System.Collections.Generic;

namespace Business.Core.Annotations
{
    [HttpFile(830, null)]
    public class HttpFile : Dictionary<string, object>
    {
    }
}
