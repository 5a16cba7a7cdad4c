/*
 * Keeps per-user port settings (name, baud rate, parity, data bits, stop bits) as text, plus two
 * flags and one text value, through ApplicationSettingsBase. Each property reads and writes the
 * base indexer under its own name. Values persist only after the inherited Save is called.
 */
using System.Configuration;

namespace ABMUSB
{
    /// <summary>
    /// 主窗口关闭时保存、下次启动时恢复的用户设置。
    /// </summary>
    internal sealed class AppConfig : ApplicationSettingsBase
    {
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string cbo_port_name
        {
            // The indexer key must match the property name exactly, because the base class
            // registers each setting under that name. A mismatch fails at runtime.
            get { return (string)this["cbo_port_name"]; }
            set { this["cbo_port_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("222500")]
        public string cbo_port_baud_rate
        {
            // Stored as text, so callers must parse it. When nothing has been saved yet, the
            // default comes from the attribute string.
            get { return (string)this["cbo_port_baud_rate"]; }
            set { this["cbo_port_baud_rate"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("None")]
        public string cbo_port_parity
        {
            get { return (string)this["cbo_port_parity"]; }
            set { this["cbo_port_parity"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("8")]
        public string cbo_port_data_bits
        {
            get { return (string)this["cbo_port_data_bits"]; }
            set { this["cbo_port_data_bits"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public string cbo_port_stop_bits
        {
            get { return (string)this["cbo_port_stop_bits"]; }
            set { this["cbo_port_stop_bits"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool chk_recv_time
        {
            // The settings provider converts the default text "False" to a bool, so this unboxing
            // cast works before anything is saved.
            get { return (bool)this["chk_recv_time"]; }
            set { this["chk_recv_time"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool chk_pack_end
        {
            get { return (bool)this["chk_pack_end"]; }
            set { this["chk_pack_end"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string txt_show_send
        {
            get { return (string)this["txt_show_send"]; }
            set { this["txt_show_send"] = value; }
        }
    }
}
