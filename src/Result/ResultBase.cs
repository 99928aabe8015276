/*
 * Wraps a typed payload with an integer state, an optional message, the payload's runtime type and
 * a callback string, and exposes the payload both typed and as object. The constructor sets
 * everything except Callback and works out HasData once from the first payload. The public
 * properties stay settable afterwards, so HasData does not follow later changes to Data.
 */
using System;
using Newtonsoft.Json;

namespace Business.Result
{
    public class ResultBase<Type> : IResult<Type>
    {
        public ResultBase(Type data, System.Type dataType, int state = 1, string message = null)
        {
            this.Data = data;
            this.DataType = dataType;
            this.State = state;
            this.Message = message;
            // HasData is true only when data differs from default(Type): an int payload of 0 or a
            // null reference gives false.
            HasData = !Object.Equals(default(Type), data);
        }

        public virtual int State { get; set; }

        public virtual string Message { get; set; }

        /// <summary>
        /// The non-generic view reads the same backing field as Data, boxing value-type payloads.
        /// </summary>
        object IResult.Data
        {
            get { return this.data; }
        }

        private Type data;

        public virtual Type Data
        {
            get
            {
                return data;
            }
            set
            {
                this.data = value;
            }
        }

        public virtual bool HasData { get; set; }

        public virtual System.Type DataType { get; set; }

        public virtual string Callback { get; set; }

        /// <summary>
        /// 此方法无效
        /// </summary>
        [Obsolete("Not implemented")]
        public virtual string ToDataString()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 此方法无效
        /// </summary>
        [Obsolete("Not implemented")]
        public virtual byte[] ToBytes()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 此方法无效
        /// </summary>
        [Obsolete("Not implemented")]
        public virtual byte[] ToDataBytes()
        {
            throw new NotImplementedException();
        }
    }
}
