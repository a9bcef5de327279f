/*
 * Small helpers for WinForms combo boxes and strings: measuring the widest item text of a combo
 * box to size its drop-down, splitting comma lists, and turning comma decimal separators into
 * periods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HelperTool
{
    public static class ComboBoxTool
    {
        // 入力された ComboBox の項目文字列のうち、最大幅を解析して返す
        public static int GetComboBoxMaxWidth(ComboBox comboBox)
        {
            // With DisplayMember set, items are bound objects, so each displayed text is read by
            // selecting every index in turn. This raises selection events and leaves the last item
            // selected.
            System.Drawing.Graphics g = comboBox.CreateGraphics();
            int maxWidth = 0;

            // DisplayMember が設定されている場合は SelectedIndex を変更して表示文字列を取得して判定
            if (!string.IsNullOrEmpty(comboBox.DisplayMember)) 
            {
                List<string> nameList = new List<string>();

                for (int i = 0; i < comboBox.Items.Count; i++)
                {
                    comboBox.SelectedIndex = i;
                    nameList.Add(comboBox.Text);
                }
                foreach (string text in nameList) 
                {
                    maxWidth = (int)Math.Max(maxWidth, g.MeasureString(text, comboBox.Font).Width);
                }
            }
            else
            {
                // Without DisplayMember every item must be a string, or the foreach cast throws.
                foreach (string text in comboBox.Items)
                {
                    maxWidth = (int)Math.Max(maxWidth, g.MeasureString(text, comboBox.Font).Width);
                }
            }
            g.Dispose();

            // 余白として 10 足しておく
            maxWidth += 10;

            // maxWidth < DropDownWidth のとき
            if (maxWidth < comboBox.DropDownWidth)
            {
                maxWidth = comboBox.DropDownWidth;
            }

            // The result is at least DropDownWidth; e.g. a widest text measuring 93.7 truncates to
            // 93, and adding 10 gives 103.
            return maxWidth;
        }
    }
    public static class StringTool
    {
        /// <summary>
        /// Null gives an empty list. Otherwise every comma splits, so "" gives one empty item and
        /// "a,,b" gives three.
        /// </summary>
        public static List<string> CommaSeparated(this string str)
        {
            if (str != null)
            {
                return str.Split(new char[] { ',' }).ToList<string>();
            }
            else
            {
                return new List<string>();
            }
        }

        // string 型の小数点区切りをカンマからピリオドに変換
        public static string ConvertCommaToPeriod(string str)
        {
            return str.Replace(',','.');
        }
        // object 型の小数点区切りをカンマからピリオドに変換
        public static string ConvertCommaToPeriod(object obj)
        {
            // obj must not be null, since ToString is called on it directly.
            return ConvertCommaToPeriod(obj.ToString());
        }
    }
}
