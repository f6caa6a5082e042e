/*
 * Lists the adapters found under one registry class key and, before an IP change, writes a random
 * MAC into the chosen adapter's NetworkAddress value and restarts the adapter with netsh. The
 * constructor fills the list, restores the saved adapter and option, then attaches the handlers
 * that write later choices back through RegistryStorage. set_换ip前更换mac reports through
 * MainLoad.form_main's add_运行状态 and add_mac修改历史.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ipchange
{
    /// <summary>
    /// 更换MAC设置: the network adapter and whether it gets a new random MAC before each change.
    /// </summary>
    public class Form_macchange : Form
    {
        public const string 网卡类 = @"SYSTEM\CurrentControlSet\Control\Class\{4D36E972-E325-11CE-BFC1-08002BE10318}";

        public ComboBox comboBox网卡 = new ComboBox();
        public CheckBox checkBox换ip前更换mac = new CheckBox();
        /// <summary>
        /// Registry subkey names kept in step with comboBox网卡.Items: entry i is the subkey of the
        /// adapter shown at index i, which set_换ip前更换mac relies on when it opens the key.
        /// </summary>
        private List<string> list网卡键 = new List<string>();
        private static readonly Random random = new Random();

        public Form_macchange()
        {
            ClientSize = new System.Drawing.Size(300, 56);
            Controls.Add(new Label { Text = "网卡:", Left = 5, Top = 8, Width = 40 });
            comboBox网卡.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox网卡.SetBounds(45, 4, 250, 21);
            checkBox换ip前更换mac.Text = "每次换IP前更换MAC地址";
            checkBox换ip前更换mac.SetBounds(5, 32, 280, 20);
            Controls.Add(comboBox网卡);
            Controls.Add(checkBox换ip前更换mac);
            // The handlers are attached only after the saved values are applied, so loading the
            // values does not write them straight back.
            get_网卡();
            bool b;
            // An absent or unparsable value leaves b false, so the option starts off.
            bool.TryParse(RegistryStorage.ReadConfiger("换ip前更换mac"), out b);
            checkBox换ip前更换mac.Checked = b;
            comboBox网卡.SelectedIndexChanged += (s, e) => RegistryStorage.SaveInfo("mac网卡", comboBox网卡.Text);
            checkBox换ip前更换mac.CheckedChanged += (s, e) => RegistryStorage.SaveInfo("换ip前更换mac", checkBox换ip前更换mac.Checked.ToString());
        }

        /// <summary>The adapters under the network adapter class key, the saved one chosen.</summary>
        private void get_网卡()
        {
            try
            {
                using (RegistryKey cls = Registry.LocalMachine.OpenSubKey(网卡类))
                {
                    // A missing class key gives no adapters, and subkeys without DriverDesc are
                    // skipped. Any exception ends the scan and keeps the adapters read so far.
                    foreach (string sub in cls == null ? new string[0] : cls.GetSubKeyNames())
                    {
                        using (RegistryKey k = cls.OpenSubKey(sub))
                        {
                            object desc = k == null ? null : k.GetValue("DriverDesc");
                            if (desc != null)
                            {
                                list网卡键.Add(sub);
                                comboBox网卡.Items.Add(desc.ToString());
                            }
                        }
                    }
                }
            }
            catch { }
            // A saved adapter that is not in the list gives IndexOf -1, so Max picks 0, the first
            // adapter. With no adapters both values are -1 and nothing is selected.
            comboBox网卡.SelectedIndex = Math.Max(comboBox网卡.Items.IndexOf(RegistryStorage.ReadConfiger("mac网卡")), comboBox网卡.Items.Count > 0 ? 0 : -1);
        }

        /// <summary>
        /// With the option on, gives the chosen adapter a new random MAC (registry NetworkAddress, the
        /// adapter restarted) and records it; once per manual change.
        /// </summary>
        public void set_换ip前更换mac()
        {
            ipchange main = MainLoad.form_main;
            // Returns without a change when the option is off, when a MAC was already changed (the
            // flag is set only after success below) or when no adapter is selected.
            if (!checkBox换ip前更换mac.Checked || main.bool_已换过MAC || comboBox网卡.SelectedIndex < 0)
            {
                return;
            }
            try
            {
                byte[] b = new byte[6];
                random.NextBytes(b);
                // Clears the two low bits of the first byte and sets bit 1, which gives a locally
                // administered unicast address. For example, 0xAB becomes 0xA8 and then 0xAA. The
                // six bytes then become 12 hex characters without dashes.
                b[0] = (byte)((b[0] & 0xFC) | 0x02);
                string mac = BitConverter.ToString(b).Replace("-", "");
                // The key is opened writable. A missing key or denied access ends in the catch
                // below, before the flag is set.
                using (RegistryKey k = Registry.LocalMachine.OpenSubKey(网卡类 + "\\" + list网卡键[comboBox网卡.SelectedIndex], true))
                {
                    k.SetValue("NetworkAddress", mac);
                }
                string name = "name=\"" + comboBox网卡.Text + "\"";
                // Disables and then enables the adapter, waiting for each step, so it is back up
                // with the new value before the method returns.
                Process.Start(new ProcessStartInfo("netsh", "interface set interface " + name + " admin=disabled") { UseShellExecute = false, CreateNoWindow = true }).WaitForExit();
                Process.Start(new ProcessStartInfo("netsh", "interface set interface " + name + " admin=enabled") { UseShellExecute = false, CreateNoWindow = true }).WaitForExit();
                main.bool_已换过MAC = true;
                main.add_运行状态("MAC地址已更换为:" + mac);
                main.add_mac修改历史(mac);
            }
            catch (Exception er)
            {
                main.add_运行状态("更换MAC地址失败:" + er.Message);
            }
        }
    }
}
