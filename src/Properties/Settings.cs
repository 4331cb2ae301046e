namespace DalnoTra.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono's settings provider writes every setting not assigned during the run as empty, so
        /// each setting is assigned its current value before the save.
        /// </summary>
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsProperty p in Properties)
                this[p.Name] = this[p.Name];
            base.Save();
        }
    }
}
