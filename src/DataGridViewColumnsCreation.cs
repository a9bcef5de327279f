/*
 * Describes data grid columns for the point and pulse tables. Each instance is a plain record of
 * index, name, header text and width. Four static lists give the column sets for point or pulse
 * control of a hand or a rotary actuator. Two factory methods build fresh combo box columns whose
 * items are the allowed mode letters. Most header texts come from resources and are read once,
 * when the static lists are initialised, so a later culture change does not update them.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TordaTo
{
    public class DataGridViewColumnsCreation
    {
        /// <summary>
        /// Shared column names. Both pulse lists use Position for two columns, so there a column is
        /// identified by ColumnIndex, not by name.
        /// </summary>
        public const string PointNumber = "PointNumber";
        public const string ZoneNumber = "ZoneNumber";
        public const string Mode = "Mode";
        public const string Position = "Position";
        public const string Speed = "Speed";
        public const string Level = "Level";
        public const string Comment = "Comment";
        public const string Angle = "Angle";
        public const string ParameterNumber = "ParameterNumber";
        public const string Value = "Value";
        public const string SettingRange = "SettingRange";
        public const string Unit = "Unit";
        public const string InitializeValue = "InitializeValue";
        public const string Description = "Description";

        /// <summary>
        /// The lists below are readonly only as references; their items and these public fields can
        /// still be changed in place by any caller.
        /// </summary>
        public int ColumnIndex;
        public string ColumnsName;
        public string ColumnsHeaderText;
        public int Width;

        public DataGridViewColumnsCreation(int columnIndex, string columnsName, string columnsHeaderText, int width)
        {
            this.ColumnIndex = columnIndex;
            this.ColumnsName = columnsName;
            this.ColumnsHeaderText = columnsHeaderText;
            this.Width = width;
        }

        /// <summary>
        /// Returns a new column on each call, so every grid gets its own instance. The leading
        /// empty item lets a cell hold no mode. Hand modes add C, O and U, while rotary modes add
        /// B.
        /// </summary>
        public static DataGridViewComboBoxColumn new_PointHandComboBox()
        {
            var pointHandComboBox = new DataGridViewComboBoxColumn();
            pointHandComboBox.Items.Add("");
            pointHandComboBox.Items.Add("A");
            pointHandComboBox.Items.Add("I");
            pointHandComboBox.Items.Add("C");
            pointHandComboBox.Items.Add("O");
            pointHandComboBox.Items.Add("U");
            return pointHandComboBox;
        }
        public static DataGridViewComboBoxColumn new_PointRotaryComboBox()
        {
            var pointRotaryComboBox = new DataGridViewComboBoxColumn();
            pointRotaryComboBox.Items.Add("");
            pointRotaryComboBox.Items.Add("A");
            pointRotaryComboBox.Items.Add("I");
            pointRotaryComboBox.Items.Add("B");
            return pointRotaryComboBox;
        }
        /// <summary>
        /// The hand point layout has six columns including Level, and the rotary one drops Level
        /// and widens position and comment. Widths total 510 in both (45+45+90+90+70+170 and
        /// 45+45+140+70+210), so switching layouts keeps the table width.
        /// </summary>
        public static readonly List<DataGridViewColumnsCreation> new_PointHand = new List<DataGridViewColumnsCreation>
        {
            new DataGridViewColumnsCreation(0, PointNumber, "PNT No.", 45),
            new DataGridViewColumnsCreation(1, Mode, Properties.Resources.point_mode, 45),
            new DataGridViewColumnsCreation(2, Position, Properties.Resources.point_position_hand, 90),
            new DataGridViewColumnsCreation(3, Speed, Properties.Resources.point_speed_hand, 90),
            new DataGridViewColumnsCreation(4, Level, Properties.Resources.point_level, 70),
            new DataGridViewColumnsCreation(5, Comment, Properties.Resources.comment, 170),
        };
        public static readonly List<DataGridViewColumnsCreation> new_PointRotary = new List<DataGridViewColumnsCreation>
        {
            new DataGridViewColumnsCreation(0, PointNumber, "PNT No.", 45),
            new DataGridViewColumnsCreation(1, Mode, Properties.Resources.point_mode, 45),
            new DataGridViewColumnsCreation(2, Position, Properties.Resources.point_position_rotary, 140),
            new DataGridViewColumnsCreation(3, Speed, Properties.Resources.point_speed_rotary, 70),
            new DataGridViewColumnsCreation(4, Comment, Properties.Resources.comment, 210),
        };
        /// <summary>
        /// Pulse layouts carry two position columns per zone and total 505 in width, hand and
        /// rotary alike. Only their header resources differ.
        /// </summary>
        public static readonly List<DataGridViewColumnsCreation> new_PulseHand = new List<DataGridViewColumnsCreation>
        {
            new DataGridViewColumnsCreation(0, ZoneNumber, "ZONE No.", 45),
            new DataGridViewColumnsCreation(1, Position, Properties.Resources.zone_position_a_hand, 130),
            new DataGridViewColumnsCreation(2, Position, Properties.Resources.zone_position_b_hand, 130),
            new DataGridViewColumnsCreation(3, Comment, Properties.Resources.comment, 200),
        };
        public static readonly List<DataGridViewColumnsCreation> new_PulseRotary = new List<DataGridViewColumnsCreation>
        {
            new DataGridViewColumnsCreation(0, ZoneNumber, "ZONE No.", 45),
            new DataGridViewColumnsCreation(1, Position, Properties.Resources.zone_position_a_rotary, 130),
            new DataGridViewColumnsCreation(2, Position, Properties.Resources.zone_position_b_rotary, 130),
            new DataGridViewColumnsCreation(3, Comment, Properties.Resources.comment, 200),
        };
    }
}
