using System;

namespace CylaTo.Comms
{
    /// <summary>
    /// The status constructor leaves Percent at 0 and Message null; the progress constructor leaves
    /// Status null. Handlers should read only the fields for the kind of event they receive.
    /// </summary>
    public class MyArgs : EventArgs
    {
        /// <summary>
        /// 상태를 저장
        /// </summary>
        public string Status;

        /// <summary>
        /// 퍼센트를 저장
        /// </summary>
        public int Percent;

        /// <summary>
        /// 메세지를 저장
        /// </summary>
        public string Message;

        /// <summary>
        /// 001
        /// 상단 상태바를 위한 상태 이벤트
        /// </summary>
        /// <param name="status"></param>
        public MyArgs(string status)
        {
            this.Status = status;
        }

        /// <summary>
        /// 002
        /// 하단 퍼센트와 상태바 이벤트
        /// </summary>
        /// <param name="percent"></param>
        /// <param name="message"></param>
        public MyArgs(int percent, string message)
        {
            this.Percent = percent;
            this.Message = message;
        }
    }
}
