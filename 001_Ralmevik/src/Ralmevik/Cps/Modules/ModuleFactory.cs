/*
 * Maps one module entry to at most one module instance by name. Create returns null when the file
 * header has no module with info.Idx, an empty list when the name is unknown or the entry is
 * disabled, and otherwise a list holding the new module, built with the service from App.Instance
 * and the file.
 */
using System;
using System.Collections.Generic;

using Ralmevik.Cps.Core;
using Ralmevik.Cps.Parser;

namespace Ralmevik.Cps.Modules
{
    public class ModuleFactory
    {
        public static List<ModuleBase> Create(CpsModuleInfo info, CpsFile file)
        {
            List<ModuleBase> modules = new List<ModuleBase>();

            // Every module created by this call gets this same service instance.
            IModuleService moduleService = App.Instance.ModuleService;

            // Matching is on Index against info.Idx; file must not be null, even for the home
            // module, because the header is read first.
            if (file.Data.Header.ModulesInfo.Find((a) =>
                   {
                       return a.Index == info.Idx;
                   }) == null)
                return null;

            // Searches again for the position; the Find above ensures idx is not -1 here.
            int idx = file.Data.Header.ModulesInfo.FindIndex((a) =>
            {
                return a.Index == info.Idx;
            });

            // Lowercasing makes the match ignore case, so "ZoneModule" and "zonemodule" select the
            // same branch.
            switch (info.ModuleName.ToLower())
            {
                // The home module ignores the Enable flag and gets no file.
                case "homemodule":
                    modules.Add(new HomeModule(moduleService));
                    break;
                // Every other case checks Enable on the matched header entry first; a disabled
                // entry leaves the list empty.
                case "basicinfomodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    // The file passed here is kept by ModuleBase as CpsFile.
                    modules.Add(new BasicInfoModule(moduleService, file));
                    break;
                case "baseconfigsmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new BaseConfigsModule(moduleService, file));
                    break;
                case "zonemodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new ZoneModule(moduleService, file));
                    break;
                case "fastmsgmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new FastMsgModule(moduleService, file));
                    break;
                case "pcallmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new PCallModule(moduleService, file));
                    break;
                case "scanlistmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new ScanListModule(moduleService, file));
                    break;
                case "channelmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new ChannelModule(moduleService, file));
                    break;
                // The key "buttonsmodule" builds a KeyFuncModule.
                case "buttonsmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new KeyFuncModule(moduleService, file));
                    break;
                case "rcvgroupmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new RcvGroupModule(moduleService, file));
                    break;
                case "mimalistmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new MimaListModule(moduleService, file));
                    break;
                case "dtmfsysmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new DtmfSysModule(moduleService, file));
                    break;
                case "digitemergencysystemmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new DigitEmergencySystemModule(moduleService, file));
                    break;
                case "dmrsettingmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new DmrSettingModule(moduleService, file));
                    break;
                case "onekeycallmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new OneKeyCallModule(moduleService, file));
                    break;
                case "gpsmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new GPSModule(moduleService, file));
                    break;
                case "menumodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new MenuModule(moduleService, file));
                    break;
                case "roamingmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                        break;
                    modules.Add(new RoamingModule(moduleService, file));
                    break;
                // The key "pttmodule" builds a PTTIdModule.
                case "pttmodule":
                    if (!file.Data.Header.ModulesInfo[idx].Enable)
                    { break; }
                    modules.Add(new PTTIdModule(moduleService, file));
                    break;
            }

            // A list is returned even when no case added a module.
            return modules;
        }
    }
}
