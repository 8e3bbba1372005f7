using System;

namespace Velvirel.WinExtras.Uploader
{
    /// <summary>
    /// One upload status update. Only the fields that fit its type are filled in.
    /// </summary>
    public class ResultInfo
    {
        public enum ResultType { RESULT_INVALID = 0, RESULT_START, RESULT_PROGRESS, RESULT_COMPLETE, RESULT_ERROR, RESULT_CANCEL };

        private ResultType resultType;		// update type
        private String message;				// error only, text message
        /// <summary>
        /// The byte count cannot go past UInt32.MaxValue, about 4 GB.
        /// </summary>
        private UInt32 offset;				// other, current number of bytes read

        public ResultInfo()
        {
        }

        public ResultType Type
        {
            get { return this.resultType; }
            set { this.resultType = value; }
        }

        public String Message
        {
            get { return this.message; }
            set { this.message = value; }
        }

        public UInt32 Offset
        {
            get { return this.offset; }
            set { this.offset = value; }
        }

        /// <summary>
        /// Builds an error update. Only Message is set, and Offset stays 0.
        /// </summary>
        public static ResultInfo ErrorEvent(String message)
        {
            ResultInfo rep = new ResultInfo();
            rep.Type = ResultInfo.ResultType.RESULT_ERROR;
            rep.Message = message;
            return rep;
        }

        /// <summary>
        /// Builds a progress update whose Offset is the number of bytes handled so far.
        /// </summary>
        public static ResultInfo ProgressEvent(UInt32 offset)
        {
            ResultInfo rep = new ResultInfo();
            rep.Type = ResultInfo.ResultType.RESULT_PROGRESS;
            rep.Offset = offset;
            return rep;
        }

        public static ResultInfo EventStart()
        {
            ResultInfo rep = new ResultInfo();
            rep.Type = ResultInfo.ResultType.RESULT_START;
            return rep;
        }
        public static ResultInfo EventComplete()
        {
            ResultInfo rep = new ResultInfo();
            rep.Type = ResultInfo.ResultType.RESULT_COMPLETE;
            return rep;
        }
        public static ResultInfo EventCancelled()
        {
            ResultInfo rep = new ResultInfo();
            rep.Type = ResultInfo.ResultType.RESULT_CANCEL;
            return rep;
        }

    }
}
