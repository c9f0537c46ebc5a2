/*
 * An exception that can carry the name of the field a problem concerns, next to the usual message
 * and inner exception; its constructors match the standard Exception ones, plus two that also set
 * that field name.
 */
using System;

namespace CalneRex.Common
{
    internal class LorlavoException : Exception
    {
        /// <summary>
        /// Stays empty rather than null when no field name is given.
        /// </summary>
        public string FieldName { get; private set; } = string.Empty;

        public LorlavoException() : base() { }
        public LorlavoException(string message) : base(message) { }
        public LorlavoException(string message, Exception inner_exception) : base(message, inner_exception) { }
        public LorlavoException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        
        public LorlavoException(string message, string field_name) : base(message)
        {
            FieldName = field_name;
        }
        public LorlavoException(string message, string field_name, Exception inner_exception) : base(message, inner_exception)
        {
            FieldName = field_name;
        }
    }
}
