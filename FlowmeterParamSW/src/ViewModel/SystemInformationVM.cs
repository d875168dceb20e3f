/*
 * Exposes the system-information parameters of a shared ParameterModel to the view: translated
 * labels, the language package and its options, the auto-window state, LCD brightness, and
 * read-only firmware, type, serial and date values. Most values are read and written through
 * _model.ParameterDetailsList, indexed by a ParameterIndex member cast to int, so this view model
 * keeps no parameter state of its own. Selectable lists are built from enums on each get, and
 * Refresh raises a change for every property.
 */
using FlowmeterParamSW.Model;
using FlowmeterParamSW.Utilities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace FlowmeterParamSW.ViewModel
{
    public class SystemInformationVM : ViewModelBase
    {
        /// <summary>
        /// Shared model passed to the constructor. Every getter reads it on each access, so changes
        /// made elsewhere show up after a change notice.
        /// </summary>
        private ParameterModel _model;

        /// <summary>
        /// Label getters read the current Translation.system_info_param entry each time, so Refresh
        /// brings in changed text.
        /// </summary>
        public string General_parameters_section_label
        {
            get
            {
                return Translation.system_info_param[(int)Translation.SystemInfoParamLabelsEnum.General_parameters_section];
            }
        }
        public string Language_package_label
        {
            get
            {
                return Translation.system_info_param[(int)Translation.SystemInfoParamLabelsEnum.Language_package];
            }
        }
        public string Language_label
        {
            get
            {
                return Translation.system_info_param[(int)Translation.SystemInfoParamLabelsEnum.Language];
            }
        }
        public string AutoWindow_label
        {
            get
            {
                return Translation.system_info_param[(int)Translation.SystemInfoParamLabelsEnum.AutoWindow];
            }
        }
        public string LCD_brightness_label
        {
            get
            {
                return Translation.system_info_param[(int)Translation.SystemInfoParamLabelsEnum.LCD_brightness];
            }
        }
        public string MC_firmware_version_label
        {
            get
            {
                return Translation.system_info_param[(int)Translation.SystemInfoParamLabelsEnum.MC_firmware_version];
            }
        }
        public string MC_production_date_label
        {
            get
            {
                return Translation.system_info_param[(int)Translation.SystemInfoParamLabelsEnum.MC_production_date];
            }
        }
        public string MUS_class_label
        {
            get
            {
                return Translation.system_info_param[(int)Translation.SystemInfoParamLabelsEnum.MUS_class];
            }
        }
        public string MUS_type_label
        {
            get
            {
                return Translation.system_info_param[(int)Translation.SystemInfoParamLabelsEnum.MUS_type];
            }
        }
        public string MUS_firmware_version_label
        {
            get
            {
                return Translation.system_info_param[(int)Translation.SystemInfoParamLabelsEnum.MUS_firmware_version];
            }
        }
        public string MUS_serial_no_label
        {
            get
            {
                return Translation.system_info_param[(int)Translation.SystemInfoParamLabelsEnum.MUS_serial_no];
            }
        }
        public string MUS_production_date_label
        {
            get
            {
                return Translation.system_info_param[(int)Translation.SystemInfoParamLabelsEnum.MUS_production_date];
            }
        }

        /// <summary>
        /// Passes straight through to the model's list; the setter replaces the whole list and then
        /// notifies.
        /// </summary>
        public List<string> AvailableLanguageOptions
        {
            get
            {
                return _model.AvailableLanguageOptions;
            }
            set
            {
                _model.AvailableLanguageOptions = value;
                OnPropertyChanged("AvailableLanguageOptions");
            }
        }

        /// <summary>
        /// Also notifies AvailableLanguageOptions, so a list bound to it is re-read after the
        /// package changes.
        /// </summary>
        public string SelectedLanguagePackage
        {
            get
            {
                return _model.SelectedLanguagePackage;
            }
            set
            {
                _model.SelectedLanguagePackage = value;
                OnPropertyChanged("SelectedLanguagePackage");
                OnPropertyChanged("AvailableLanguageOptions");
            }
        }

        /// <summary>
        /// A new item list is built from the LanguagePackage enum on every get, and the same holds
        /// for the AutoWindow and firmware lists below.
        /// </summary>
        public IEnumerable LanguagePackageList
        {
            get { return new EnumToItemsSource(typeof(LanguagePackage)).getItemsList(); }
        }

        public string Language
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.Language].ParameterValue;
            }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.Language].ParameterValue = value;
                OnPropertyChanged("Language");
            }
        }

        public string AutoWindow
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.AutoWindow].ParameterValue;
            }
            set
            {
                // A null value is ignored and no notice is raised, so the stored setting stays as
                // it was.
                if(value != null)
                {
                    _model.ParameterDetailsList[(int)ParameterIndex.AutoWindow].ParameterValue = value;
                    OnPropertyChanged("AutoWindow");
                }
            }
        }

        public IEnumerable AutoWindowList
        {
            get
            {
                return new EnumToItemsSource(typeof(AutoWindowState)).getItemsList();
            }
        }

        /// <summary>
        /// The Range annotation gives 0 to 100, with its message, for validation that reads the
        /// attributes. The setter itself passes the float to SetParameterValue as given.
        /// </summary>
        [Decimal(0)]
        [Range(0, 100, ErrorMessage = "Invalid value!")]
        public float LCD_Brightness
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.LcdBrightness].ParameterFloatValue;
            }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.LcdBrightness].SetParameterValue(value);
                OnPropertyChanged("LCD_Brightness");
            }
        }

        /// <summary>
        /// Read-only: this and the other getter-only device values have no setter, so the view can
        /// only display them.
        /// </summary>
        public string MC_FirmwareVersion
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.MC_FirmwareVersion].ParameterValue;
            }
        }

        public string MC_ProductionDate
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.MC_ProductionDate].ParameterValue;
            }
        }

        public string MUS_Class
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.MUS_Class].ParameterValue;
            }
        }

        public string MUS_Type
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.MUS_Type].ParameterValue;
            }
        }

        /// <summary>
        /// The new version is stored and notified before the model updates its number of samples,
        /// so that update sees the new version.
        /// </summary>
        public string MUS_FirmwareVersion
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.MUS_FirmwareVersion].ParameterValue;
            }
            set
            {
                _model.ParameterDetailsList[(int)ParameterIndex.MUS_FirmwareVersion].ParameterValue = value;
                OnPropertyChanged("MUS_FirmwareVersion");
                _model.UpdateNumberOfSamples();
            }
        }

        public IEnumerable MUS_FirmwareVersionList
        {
            get { return new EnumToItemsSource(typeof(MUS_FirmwareVersion)).getItemsList(); }
        }

        /// <summary>
        /// Read from a model field rather than from ParameterDetailsList, and has no setter.
        /// </summary>
        public string Imported_MUS_FirmwareVersion
        {
            get
            {
                return _model.imported_MUS_FirmwareVersion;
            }
        }

        public string MUS_SerialNo
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.MUS_SerialNo].ParameterValue;
            }
        }

        public string MUS_ProductionDate
        {
            get
            {
                return _model.ParameterDetailsList[(int)ParameterIndex.MUS_ProductionDate].ParameterValue;
            }
        }


        public SystemInformationVM(ParameterModel model)
        {
            _model = model;
        }

        /// <summary>
        /// Raises the empty-name change for every property, then raises AutoWindow by name as well.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged("");
            OnPropertyChanged("AutoWindow");
        }
    }
}
