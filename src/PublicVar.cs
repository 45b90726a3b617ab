/*
 * Relays contact-list changes through a static event, so a call on any ContactChangeNotify
 * instance reaches every subscriber; with no subscribers, nothing happens.
 */
namespace BRAVEBEX.Repeater.CPS
{
    public delegate void ContactChangedEventHandler();
    public class ContactChangeNotify
    {
        public static event ContactChangedEventHandler ContactChanged;

        /// <summary>
        /// 通讯录改变事件
        /// </summary>
        public void SendContactChangedNotify()
        {
            if (ContactChanged != null)
                ContactChanged();
        }
    }
}
