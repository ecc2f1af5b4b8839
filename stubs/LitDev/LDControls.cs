// Replacement for LitDev's LDControls: check boxes, radio buttons in groups, combo boxes and progress bars
// as real Windows Forms controls on the Small Basic replacement's window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;

namespace LitDev
{
    public static partial class LDControls
    {
        private static readonly Dictionary<string, string> radioGroup = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static string lastComboBox = "";
        private static SmallBasicCallback onComboBoxItemChanged;

        private static Control Get(Primitive name) => Host.Find((string)name)?.Control;

        public static Primitive AddCheckBox(Primitive caption)
        {
            return Controls.NewControl("CheckBox", () => new CheckBox { Text = (string)caption, AutoSize = true }, 0, 0).Name;
        }

        public static Primitive CheckBoxGetState(Primitive checkBoxName) =>
            Get(checkBoxName) is CheckBox c ? (Primitive)Host.UI(() => c.Checked) : "False";

        public static void CheckBoxState(Primitive checkBoxName, Primitive state)
        {
            if (Get(checkBoxName) is CheckBox c) Host.UI(() => c.Checked = Primitive.ConvertToBoolean(state));
        }

        public static Primitive AddRadioButton(Primitive caption, Primitive group)
        {
            string g = (string)group;
            var it = Controls.NewControl("RadioButton", () => new RadioButton { Text = (string)caption, AutoSize = true, AutoCheck = false }, 0, 0);
            lock (radioGroup) radioGroup[it.Name] = g;
            string name = it.Name;
            Host.UI(() => it.Control.Click += (s, e) => RadioButtonSet(name));
            return name;
        }

        public static Primitive RadioButtonGet(Primitive radioButtonName) =>
            Get(radioButtonName) is RadioButton r ? (Primitive)Host.UI(() => r.Checked) : "False";

        /// <summary>Selects a radio button; the others of its group are cleared.</summary>
        public static void RadioButtonSet(Primitive radioButtonName)
        {
            string name = (string)radioButtonName;
            string group;
            List<string> others = new List<string>();
            lock (radioGroup)
            {
                if (!radioGroup.TryGetValue(name, out group)) return;
                foreach (var kv in radioGroup) if (kv.Value == group) others.Add(kv.Key);
            }
            Host.UI(() =>
            {
                foreach (var o in others)
                    if (Host.Find(o)?.Control is RadioButton r) r.Checked = string.Equals(o, name, StringComparison.OrdinalIgnoreCase);
            });
        }

        public static Primitive AddComboBox(Primitive itemList, Primitive width, Primitive height)
        {
            var it = Controls.NewControl("ComboBox", () => new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = (int)width.Number, DropDownHeight = System.Math.Max(20, (int)height.Number) }, 0, 0);
            string name = it.Name;
            ComboBoxContent(name, itemList);
            Host.UI(() => ((ComboBox)it.Control).SelectedIndexChanged += (s, e) =>
            {
                if (onComboBoxItemChanged != null) Host.Raise(() => onComboBoxItemChanged, () => lastComboBox = name);
            });
            return name;
        }

        public static void ComboBoxContent(Primitive comboBoxName, Primitive itemList)
        {
            if (!(Get(comboBoxName) is ComboBox c)) return;
            var items = new List<string>();
            foreach (var k in itemList.Keys) items.Add((string)Primitive.GetArrayValue(itemList, k));
            Host.UI(() => { c.Items.Clear(); foreach (var s in items) c.Items.Add(s); });
        }

        /// <summary>The index (from 1) of the selected item, 0 when none.</summary>
        public static Primitive ComboBoxGetSelected(Primitive comboBoxName) =>
            Get(comboBoxName) is ComboBox c ? Host.UI(() => c.SelectedIndex + 1) : 0;

        public static void ComboBoxSelect(Primitive comboBoxName, Primitive index)
        {
            if (Get(comboBoxName) is ComboBox c)
                Host.UI(() => { int i = (int)index.Number - 1; if (i >= -1 && i < c.Items.Count) c.SelectedIndex = i; });
        }

        public static Primitive LastComboBox => lastComboBox;

        public static event SmallBasicCallback ComboBoxItemChanged { add => onComboBoxItemChanged = value; remove => onComboBoxItemChanged = null; }

        public static void TextBoxReadOnly(Primitive textBoxName, Primitive readOnly)
        {
            if (Get(textBoxName) is TextBox t) Host.UI(() => t.ReadOnly = Primitive.ConvertToBoolean(readOnly));
        }

        /// <summary>
        /// The orientation argument is ignored in this stub, so the bar is always horizontal,
        /// unlike LitDev, where a vertical orientation gives an upright bar.
        /// </summary>
        public static Primitive AddProgressBar(Primitive width, Primitive height, Primitive orientation)
        {
            var it = Controls.NewControl("ProgressBar", () => new ProgressBar { Minimum = 0, Maximum = 100, Width = (int)width.Number, Height = (int)height.Number }, 0, 0);
            it.W = (float)width.Number; it.H = (float)height.Number;
            return it.Name;
        }

        public static void ProgressBarValue(Primitive progressBarName, Primitive value)
        {
            if (Get(progressBarName) is ProgressBar p)
                Host.UI(() => p.Value = System.Math.Max(p.Minimum, System.Math.Min(p.Maximum, (int)value.Number)));
        }
    }
}
