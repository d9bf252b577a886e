/*
 * Starts an Outlook client through COM when constructed and takes its MAPI namespace, keeping both
 * references in fields. Close only sets a flag and notifies Closed subscribers, so callers must
 * also call disposed to release the COM references.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Outlook = Microsoft.Office.Interop.Outlook;

using MultiLanguage;

namespace OfficeAppLib
{
    /// <summary>
    /// OUTLOOK にSendDataを送る
    /// </summary>
    public class OutLookSend
    {
        /// <summary>
        /// Outlookアプリ
        /// </summary>
        private Outlook.ApplicationClass Myoutlook;
        /// <summary>
        /// メールBOX
        /// </summary>
        private Outlook.NameSpaceClass Mynamespace;
        /// <summary>
        /// イメール
        /// </summary>
        private Outlook.MailItem sendMailItem;

        /// <summary>
        /// 送信イベント
        /// </summary>
        public event EventHandler MailSendingGuage;

        /// <summary>
        /// 終了イベント
        /// </summary>
        public event EventHandler Closed;

        /// <summary>
        /// Set only by Close and never reset, so once closed the object stays marked closed.
        /// </summary>
        private bool IsClosed = false;

        public bool finish = false;

        /// <summary>
        /// Outlookの初期化処理
        /// </summary>

        #region Outlookの初期化処理
        public OutLookSend()
        {
            //　Outlookを動作させる
            Myoutlook = new Outlook.ApplicationClass();
            // The as cast leaves Mynamespace null if the returned object is not a NameSpaceClass.
            Mynamespace = Myoutlook.GetNamespace("MAPI") as Outlook.NameSpaceClass;

        }

        void sendMailItem_BeforeDelete(object Item, ref bool Cancel)
        {
            throw new Exception("The method or operation is not implemented.");
        }


        void sendMailItem_Open(ref bool Cancel)
        {

            throw new Exception("The method or operation is not implemented.");
        }

        void sendMailItem_PropertyChange(string Name)
        {

        }

        void sendMailItem_Read()
        {

        }
        #endregion



        public void disposed()
        {
            // After these releases the fields must not be used again, since their COM wrappers are
            // released.
            Marshal.ReleaseComObject(Myoutlook);
            Marshal.ReleaseComObject(Mynamespace);
        }

        public void show()
        {

        }
        /// <summary>
        /// Sets the flag, raises Closed and reports true; it does not release the client.
        /// </summary>
        public bool Close()
        {

            IsClosed = true;
            // The null check keeps raising the event from throwing when nothing is subscribed.
            if (Closed != null)
                Closed(this, EventArgs.Empty);
            // Always true here, because the flag was set just above.
            return IsClosed;
        }
    }
}
