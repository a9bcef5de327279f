/*
 * Holds the fixed catalogue of actuator models in four static lists by kind (hand, rotary, NS
 * slider, three-claw hand) and offers lookups over them. Every lookup scans the lists in the same
 * order (hand, rotary, NS slider, three-claw) and stops at the first match, so a number or name
 * present in two lists would resolve to the earlier list. The lists are public mutable statics
 * shared by the whole program. The selection form binds them directly as combo box data sources,
 * so changing their contents changes both the lookups and what the user can pick.
 */
using System;
using System.Collections.Generic;

namespace TordaTo
{
    public class Actuator
    {
        public int ActuatorNumber { get; set; }
        public string ActuatorName { get; set; }
        public string ActuatorModel { get; set; }

        /// <summary>
        /// ActuatorModel is derived here, not set separately: number 84 with name "EWHA12A" gives
        /// "84:EWHA12A", which the selection form shows as the combo box text. Changing
        /// ActuatorNumber or ActuatorName later through their setters does not update it.
        /// </summary>
        public Actuator(int ActuatorNumber, string ActuatorName)
        {
            this.ActuatorNumber = ActuatorNumber;
            this.ActuatorName = ActuatorName;
            this.ActuatorModel = ActuatorNumber + ":" + ActuatorName;
        }

        /// <summary>
        /// Within and across the four lists every number and every name is distinct, so with the
        /// current data the first-match lookups below cannot be ambiguous.
        /// </summary>
        public static List<Actuator> new_HandNumber = new List<Actuator>
        {
            new Actuator(84,"EWHA12A"),
            new Actuator(85,"EWHA24A"),
            new Actuator(86,"EWHA36A"),
            new Actuator(87,"EWHA6H"),
            new Actuator(88,"EWHA12H"),
            new Actuator(89,"EWHA24H"),
            new Actuator(90,"EWHA36H"),
        };
        public static List<Actuator> new_RotaryNumber = new List<Actuator>
        {
            new Actuator(50,"EWHRT1A"),
            new Actuator(61,"EWHRT3A/-B"),
            new Actuator(62,"EWHRT5A/-B"),
            new Actuator(63,"EWHRT10A/-B"),
            new Actuator(64,"EWHRT20A/-B"),
            new Actuator(65,"EWHRT40A/-B"),
            new Actuator(66,"EWHRT60A/-B")
        };
        public static List<Actuator> new_NSsliderNumber = new List<Actuator>
        {
            new Actuator(30,"EWM5S□A-20"),
            new Actuator(31,"EWM5S□A-40"),
            new Actuator(32,"EWM5H□A-20"),
            new Actuator(33,"EWM5H□A-40"),
        };
        public static List<Actuator> new_ThreeClawHandNumber = new List<Actuator>
        {
            new Actuator(41,"EWHD9"),
            new Actuator(42,"EWHD30"),
            new Actuator(43,"EWHD60"),
            new Actuator(44,"EWHD100"),
        };

        /// <summary>
        /// ActuatorNumberから対応するActuatorTypeを返す。
        /// </summary>
        /// <param name="actuatorNumber"></param>
        /// <returns></returns>
        internal static ActuatorType GetActuatorType(int actuatorNumber)
        {
            // ハンド
            for (int i = 0; i < new_HandNumber.Count; i++)
            {
                if (new_HandNumber[i].ActuatorNumber == actuatorNumber) { return ActuatorType.Hand; }
            }
            // ロータリー
            for (int i = 0; i < new_RotaryNumber.Count; i++)
            {
                if (new_RotaryNumber[i].ActuatorNumber == actuatorNumber) { return ActuatorType.Rotary; }
            }
            // NSスライダ
            for (int i = 0; i < new_NSsliderNumber.Count; i++)
            {
                if (new_NSsliderNumber[i].ActuatorNumber == actuatorNumber) { return ActuatorType.NSslider; }
            }
            // 3-Claw hand
            for (int i = 0; i < new_ThreeClawHandNumber.Count; i++)
            {
                if (new_ThreeClawHandNumber[i].ActuatorNumber == actuatorNumber) { return ActuatorType.ThreeClawHand; }
            }

            // Reached only when the number is in none of the four lists. Every ActuatorDataRange
            // method except GetPulseAmountOfMovement goes through here, so an unlisted number
            // throws there too; ActuatorNumberIsDefined is the non-throwing check.
            throw new ArgumentOutOfRangeException("ActuatorNumberが不正です。");
        }
        /// <summary>
        /// Same scan order as GetActuatorType but returns the name, e.g. 63 gives "EWHRT10A/-B". An
        /// unknown number throws instead of returning null.
        /// </summary>
        internal static string GetActuatorName(int actuatorNumber)
        {
            // ハンド
            for (int i = 0; i < new_HandNumber.Count; i++)
            {
                if (new_HandNumber[i].ActuatorNumber == actuatorNumber) { return new_HandNumber[i].ActuatorName; }
            }
            // ロータリー
            for (int i = 0; i < new_RotaryNumber.Count; i++)
            {
                if (new_RotaryNumber[i].ActuatorNumber == actuatorNumber) { return new_RotaryNumber[i].ActuatorName; }
            }
            // NSスライダ
            for (int i = 0; i < new_NSsliderNumber.Count; i++)
            {
                if (new_NSsliderNumber[i].ActuatorNumber == actuatorNumber) { return new_NSsliderNumber[i].ActuatorName; }
            }
            // 3-Claw hand
            for (int i = 0; i < new_ThreeClawHandNumber.Count; i++)
            {
                if (new_ThreeClawHandNumber[i].ActuatorNumber == actuatorNumber) { return new_ThreeClawHandNumber[i].ActuatorName; }
            }

            throw new ArgumentOutOfRangeException("ActuatorNameが不正です。");
        }

        /// <summary>
        /// 対応する アクチュエータ番号 がリスト内に存在するか調べて、判定を返す。
        /// </summary>
        /// <returns></returns>
        internal static bool ActuatorNumberIsDefined(int actuatorNumber)
        {
            // ハンド
            for (int i = 0; i < new_HandNumber.Count; i++)
            {
                if (new_HandNumber[i].ActuatorNumber == actuatorNumber) { return true; }
            }
            // ロータリー
            for (int i = 0; i < new_RotaryNumber.Count; i++)
            {
                if (new_RotaryNumber[i].ActuatorNumber == actuatorNumber) { return true; }
            }
            // NSスライダ
            for (int i = 0; i < new_NSsliderNumber.Count; i++)
            {
                if (new_NSsliderNumber[i].ActuatorNumber == actuatorNumber) { return true; }
            }
            // 3-Claw hand
            for (int i = 0; i < new_ThreeClawHandNumber.Count; i++)
            {
                if (new_ThreeClawHandNumber[i].ActuatorNumber == actuatorNumber) { return true; }
            }

            // False here means GetActuatorType and GetActuatorName would throw for the same
            // number.
            return false;
        }

        /// <summary>
        /// Reverse lookup by exact, case-sensitive name. Unlike the number lookups it never throws:
        /// a name in no list, including null, returns -1.
        /// </summary>
        internal static int GetActuatorNumber(string actuatorName)
        {
            // -1 is the not-found result and lies outside every listed number.
            int actuatorNumber = -1;

            // Listの検索にFindIndexを使って "actuatorName"が一致する actuator の Indexを探して、
            int searchIndex = new_HandNumber.FindIndex(x => x.ActuatorName == actuatorName); // Hand
            // A list is searched only when the earlier ones had no match, keeping the same
            // precedence as the number lookups; e.g. "EWHD30" misses hand, rotary and NS slider
            // and returns 42.
            if (searchIndex >= 0)
            {
                actuatorNumber = new_HandNumber[searchIndex].ActuatorNumber;
            }
            else
            {
                searchIndex = new_RotaryNumber.FindIndex(x => x.ActuatorName == actuatorName); // Rotary
                if (searchIndex >= 0)
                {
                    actuatorNumber = new_RotaryNumber[searchIndex].ActuatorNumber;
                }
                else
                {
                    searchIndex = new_NSsliderNumber.FindIndex(x => x.ActuatorName == actuatorName); // NSslider
                    if (searchIndex >= 0)
                    {
                        actuatorNumber = new_NSsliderNumber[searchIndex].ActuatorNumber;
                    }
                    else
                    {
                        searchIndex = new_ThreeClawHandNumber.FindIndex(x => x.ActuatorName == actuatorName); // ThreeClawHand
                        if (searchIndex >= 0)
                        {
                            actuatorNumber = new_ThreeClawHandNumber[searchIndex].ActuatorNumber;
                        }
                    }
                }
            }
            return actuatorNumber;
        }
    }
}
