/*
 * Read-only value that holds a name, an integer value and a summary string, all fixed once by the
 * constructor.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

namespace Business.Core.Document
{
    public readonly struct EnumSummary {
        /// <summary>
        /// Arguments are stored unchecked, so a null name or summary stays null.
        /// </summary>
        public EnumSummary(string name, int value, string summary)
        {
            Name = name;
            Value = value;
            Summary = summary;
        }
        public string Name { get; }
        public int Value { get; }
        public string Summary { get; }
    }
}
