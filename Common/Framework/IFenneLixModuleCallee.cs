/*
 * Defines what a hosted module offers its host: start from startup data, refresh, close, hand over
 * its Windows Forms control, and raise an event when it needs a refresh.
 */
using System.Windows.Forms;

namespace FenneLix.Common.Framework
{
    public enum ModuleActions
    {
        StartMainModule,
        StartSubModule,
        AddNew
    }

    public delegate void OnRefreshNeededHandler();

    public interface IFenneLixModuleCallee
    {
        event OnRefreshNeededHandler OnRefreshNeededEvent;
        void Start(ModuleStartup moduleStartup);
        void Close();
        void Refresh();
        Control GetControl();
    }
}
