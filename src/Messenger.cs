namespace MessengerAPI
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface: a caller writes new Messenger() and gets a MessengerClass. It carries
    /// the IID of IMessenger4, the first interface that MessengerClass lists.
    /// </summary>
    [ComImport, Guid("D50C3486-0F89-48F8-B204-3604629DEE10"), CoClass(typeof(MessengerClass))]
    public interface Messenger : IMessenger4, DMessengerEvents_Event
    {
    }
}
