using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HelperTool;

namespace TordaTo
{
    /// <summary>
    /// One zone of a pulse controller. As in PointData, the values are kept as the text read.
    /// </summary>
    public class ZoneData
    {
        public int ZoneNumber { get; set; }
        public String PositionA { get; private set; }
        public String PositionB { get; private set; }
        public String Comment { get; private set; }

        /// <summary>
        /// Grid cells or a file row: [number, position A, position B, comment]. The number is
        /// taken from the digits of the first cell, so "Z2=" and "2" both give 2.
        /// </summary>
        private bool SetZoneData(List<string> vs)
        {
            if (vs.Count < 4 || !int.TryParse(Regex.Replace(vs[0] ?? "", "[^0-9]", ""), out int buf)) return false;
            ZoneNumber = buf;
            PositionA = vs[1];
            PositionB = vs[2];
            Comment = vs[3];
            return true;
        }

        /// <summary>
        /// Parses one controller line such as "Z1=10.00,20.00".
        /// </summary>
        private bool SetZoneData(String str)
        {
            var str_list = str.CommaSeparated();
            if (str_list.Count() < 2 || !str_list[0].StartsWith("Z")) return false;
            var equal = str_list[0].IndexOf("=");
            if (equal < 0 || !int.TryParse(str_list[0].Substring(1, equal - 1), out int zone_no)) return false;
            ZoneNumber = zone_no;
            PositionA = str_list[0].Substring(equal + 1);
            PositionB = str_list[1];
            Comment = null;
            return true;
        }

        public ZoneData(int zone_number)
        {
            ZoneNumber = zone_number;
        }

        public ZoneData(List<string> comma_separated_data)
        {
            if (!SetZoneData(comma_separated_data))
            {
                throw new ArgumentOutOfRangeException("ZoneDataの文字列が不正です。");
            }
        }

        public ZoneData(String string_zone_data)
        {
            if (!SetZoneData(string_zone_data))
            {
                throw new ArgumentOutOfRangeException("ZoneDataの文字列が不正です。");
            }
        }

        /// <summary>
        /// Compares positions A and B as strings; the number and the comment are ignored.
        /// </summary>
        public bool MatchZoneData(ZoneData zoneData1)
        {
            return zoneData1.PositionA == this.PositionA && zoneData1.PositionB == this.PositionB;
        }
    }
}
