/*
 * Shared base for modules: holds the service and file, sets Caption from the I18N key Name +
 * ".Caption", and calls CollectValues on Dispose.
 */
using System;

using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Parser;

namespace Ralmevik.Cps.Modules
{
    public abstract class ModuleBase : IModule
    {
        public abstract string Name { get; }

        public IModuleService ModuleService { get; set; }

        public string Caption { get; protected set; }

        public event EventHandler DataObjectChanged;

        public void ThrowDataObjectChanged()
        {
            DataObjectChanged?.Invoke(this, EventArgs.Empty);
        }

        public CpsFile CpsFile { get; }

        protected ModuleBase(IModuleService service, CpsFile file)
        {
            ModuleService = service;
            CpsFile = file;
            // Runs before the subclass constructor body, so an InitModule override cannot rely on
            // state set there.
            InitModule();
        }

        protected virtual void InitModule()
        {
            Caption = ModuleService.I18N.GetString(Name + ".Caption");
        }

        public abstract IModulePanel ModulePanel { get; }

        public virtual void ChangeLanguage(I18n lang)
        {
            // Uses ModuleService.I18N rather than the lang argument; HomeModule, PCallModule,
            // RoamingModule, ScanListModule and ZoneModule build a panel when ModulePanel is read
            // and none exists, so this check can create one.
            Caption = ModuleService.I18N.GetString(Name + ".Caption");
            if (ModulePanel != null && !ModulePanel.IsDisposed)
                ModulePanel.ChangeLanguage(ModuleService.I18N);
        }

        public abstract void BindData(DataLayout data);

        public virtual void CollectValues()
        {
        }

        public virtual void Dispose()
        {
            CollectValues();
        }
    }
}
