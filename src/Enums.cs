/*
 * Three int-backed enums with explicit values, so casts to and from int keep their numbers if
 * members are reordered.
 */
namespace TordaTo
{
    public enum ActuatorType : int
    {
        Hand = 0,
        Rotary = 1,
        NSslider = 2,
        ThreeClawHand = 3,
    }

    public enum ControllerType : int
    {
        Point = 0,
        Pulse = 1,
        CClink = 2,
    }

    public enum DifferentType : int
    {
        Actuator = 0,
        ActuatorRotary = 1,
        Controller = 2,
    }
}
