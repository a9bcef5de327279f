/*
 * Converts a raw integer into ControllerType and throws ArgumentOutOfRangeException when no enum
 * member has that value.
 */
using System;

namespace TordaTo
{
    public class Controller
    {
        public static ControllerType ControllerTypeEnumConverter(int controller_type)
        {
            if (Enum.IsDefined(typeof(ControllerType), controller_type))
            {
                return (ControllerType)controller_type;
            }
            else
            {
                throw new ArgumentOutOfRangeException("ControllerTypeが不正です。");
            }
        }
    }
}
