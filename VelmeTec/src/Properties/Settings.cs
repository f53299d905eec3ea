using System.Configuration;

namespace VelmeTec.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Under Mono, Save writes every user setting not assigned in this run as an empty value,
        /// which then reads back as "" (so LastTemplatePrinter no longer says "Slide Printer").
        /// Assigning each its current value first makes Save write them all.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                if (property.Attributes[typeof(UserScopedSettingAttribute)] != null)
                    this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}
