/*
 * Holds one positioning point (number, mode, position, speed, level, comment) as strings and
 * builds it from either a list of column values or a single text line whose first field carries P,
 * the number, '=' and the mode letter. Both parsing constructors throw ArgumentOutOfRangeException
 * when parsing fails. MatchPointData compares the motion fields of two points, and PointDataSelect
 * gives each field's column index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HelperTool;

namespace TordaTo
{
    public class PointData
    {
        public int PointNumber { get;set; }
        public String Mode { get; private set; }
        public String Position { get; set; }
        public String Speed { get; private set; }
        public String Level { get; private set; }
        public String Comment { get; private set; }

        /// <summary>
        /// Takes vs[0] with every non-digit removed as the point number, so "P12" gives 12. If
        /// nothing numeric remains, it returns false and leaves the other fields untouched. Indexes
        /// 1 to 3 are always read, so a list shorter than four entries throws from the list
        /// indexer.
        /// </summary>
        private bool SetPointData(List<string> vs)
        {
            int buf;
            if (int.TryParse(Regex.Replace(vs[0], "[^0-9]", ""), out buf))
            {
                PointNumber = buf;
                Mode = vs[1];
                Position = vs[2];
                Speed = vs[3];
                // The list length picks the layout: a hand row has its level at 4 and its comment
                // at 5, and a rotary row has no level and its comment at 4. Any other length still
                // returns true but leaves Level and Comment as they were.
                if (vs.Count == DataGridViewColumnsCreation.new_PointHand.Count)
                {
                    Level = vs[4];
                    Comment = vs[5];
                }
                else if (vs.Count == DataGridViewColumnsCreation.new_PointRotary.Count)
                {
                    Level = null;
                    Comment = vs[4];
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses text such as "P3=A,10.0,50". The first field must start with P and contain '='.
        /// The digits between them become the point number (3), and the field's last character
        /// becomes the mode (A). The remaining fields are read by position according to the mode.
        /// </summary>
        private bool SetPointData(String str)
        {
            var str_list = StringTool.CommaSeparated(str);
            if (str_list.Count() <= 0) return false;
            var p = str_list[0].IndexOf("P");
            if (!str_list[0].StartsWith("P") || p < 0) return false;
            var equal = str_list[0].IndexOf("=", p);
            if (equal < 0) return false;
            int point_no;
            if (!int.TryParse(str_list[0].Substring(p+1,equal-p-1), out point_no)) return false;
            this.PointNumber = point_no;
            // Mode is set before the field count is checked, so it keeps the letter even when the
            // method then returns false.
            Mode = str_list[0].Substring(str_list[0].Length -1);
            switch(Mode)
            {
                case "A":
                case "I":
                    if(str_list.Count() > 2)
                    {
                        Position = str_list[1];
                        Speed = str_list[2];
                        Level = null;
                        Comment = null;
                        return true;
                    }
                    break;
                // U adds a level, so at least four fields are needed.
                case "U":
                    if (str_list.Count() > 3)
                    {
                        Position = str_list[1];
                        Speed = str_list[2];
                        Level = str_list[3];
                        Comment = null;
                        return true;
                    }
                    break;
                // O and C carry no position: fields 1 and 2 are the speed and the level.
                case "O":
                case "C":
                    if (str_list.Count() > 2)
                    {
                        Position = null;
                        Speed = str_list[1];
                        Level = str_list[2];
                        Comment = null;
                        return true;
                    }
                    break;
                // B carries only a position.
                case "B":
                    if (str_list.Count() > 1)
                    {
                        Position = str_list[1];
                        Speed = null;
                        Level = null;
                        Comment = null;
                        return true;
                    }
                    break;
            // An unknown mode letter makes parsing fail.
            default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Creates an empty point that has only its number; every other field is null.
        /// </summary>
        public PointData(int point_number)
        {
            PointNumber = point_number;
            Mode = null;
            Position = null;
            Speed = null;
            Level = null;
            Comment = null;
        }

        /// <summary>
        /// Throws when SetPointData returns false, so a constructed object always has a parsed
        /// point number.
        /// </summary>
        public PointData(List<string> comma_separated_data)
        {
            if (!SetPointData(comma_separated_data))
            {
                throw new ArgumentOutOfRangeException("PointDataの文字列が不正です。");
            }
        }

        public PointData(String string_point_data)
        {
            if(!SetPointData(string_point_data))
            {
                throw new ArgumentOutOfRangeException("PointDataの文字列が不正です。");
            }
        }

        /// <summary>
        /// Compares mode, position, speed and level with string equality. The point number and the
        /// comment are ignored, and two nulls count as equal.
        /// </summary>
        public bool MatchPointData(PointData pointData1)
        {
            if (pointData1.Mode != this.Mode) return false;
            if (pointData1.Position != this.Position) return false;
            if (pointData1.Speed != this.Speed) return false;
            if (pointData1.Level != this.Level) return false;
            return true;
        }

        /// <summary>
        /// Column indexes of the fields. Comment_Rotary shares 4 with Level because rotary rows
        /// have no level column, and None follows Comment, so it is 6.
        /// </summary>
        public enum PointDataSelect
        {
            PointNumber = 0,
            Mode,
            Position,
            Speed,
            Level,
            Comment_Rotary = 4,
            Comment = 5,
            None,
        }
    }
}
