namespace WelriLix
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the live-view control: <c>new DigiLiveCoreClass()</c> is typed as
    /// this, which gives the members of IDigiLiveCore and the events of
    /// IDigiLiveCoreEvents_Event together. It carries the Guid of IDigiLiveCore, the
    /// control's default interface.
    /// </summary>
    [ComImport]
    [Guid("D161F057-0007-0002-0001-AC714E601002")]
    [CoClass(typeof(DigiLiveCoreClass))]
    public interface DigiLiveCore : IDigiLiveCore, IDigiLiveCoreEvents_Event
    {
    }
}
