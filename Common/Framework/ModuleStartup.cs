/*
 * Carries the settings for launching a module: the action to take, a record id, a display flag and
 * extra text; a new instance starts the main module with no record chosen.
 */
using FenneLix.Common.Communication;
using FenneLix.Common.Util;
using System.Xml.Serialization;


namespace FenneLix.Common.Framework
{
    public class ModuleStartup
    {
        public ModuleStartup()
        {
            this.ModuleAction = ModuleActions.StartMainModule;
            // The string properties start empty rather than null, so an unmodified instance holds
            // no null values.
            this.RecordId = string.Empty;
            this.Model = true;
            this.AdditionalInfo = string.Empty;
            this.SubModule = string.Empty;
        }


        public ModuleActions ModuleAction { get; set; }

        public string RecordId { get; set; }

        //Muestra con formulario de Busqueda o solo el Record indicado
        public bool Model { get; set; }

        public string AdditionalInfo { get; set; }

        public string SubModule { get; set; }
    }
}
