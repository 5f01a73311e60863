/*
 * Defines an exception that carries a signed result code and an unsigned additional error code
 * alongside its message. Both codes are written to serialization data by GetObjectData under the
 * keys "Result" and "AddError" and read back by the serialization constructor.
 */
using System;

namespace Calrito.Ia.MobiLink.Tools.FbApiWrapper
{
    [Serializable]
    public class FbApiException : Exception, IDisposable
    {
        protected short _result;
        protected ushort _addError;
        /// <summary>
        /// Reads the same keys GetObjectData writes, so renaming a key in only one place breaks
        /// round-tripping.
        /// </summary>
        public FbApiException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            _result = info.GetInt16("Result");
            _addError = info.GetUInt16("AddError");
        }

        public FbApiException(short result, ushort addError, string message)
            : base(message)
        {
            _result = result;
            _addError = addError;
        }

        /// <summary>
        /// With only a result code given, AddError reads as 0.
        /// </summary>
        public FbApiException(short result, string message)
            : base(message)
        {
            _result = result;
            _addError = 0;
        }

        private void ReleaseResources()
        {
        }

        public short Result { get { return _result; } }
        public ushort AddError { get { return _addError; } }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Result", _result);
            info.AddValue("AddError", _addError);
        }

        /// <summary>
        /// ReleaseResources runs only when disposing is true; a false argument does nothing here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
