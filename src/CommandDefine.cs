/*
 * Classifies response text by comparing it with fixed keywords. CheckOKResponse and
 * CheckReadyResponse accept the keyword anywhere in the text. CheckErrorResponse and
 * CheckSpecialCode need the whole string to equal NG, STOP or one of the two control characters.
 */
namespace TordaTo
{
    public class CommandDefine
    {
        const string OK = "OK";
        const string NG = "NG";
        const string STOP = "STOP";
        const string READY = "READY";
        const string CAUTION = "CAUTION";

        public const string CTRL_Z = "\x1A";
        public const string CTRL_C = "\x03";

        public static bool CheckOKResponse(string command)
        {
            if (command.Contains(OK)) return true;
            return false;
        }
        public static bool CheckErrorResponse(string command)
        {
            // Exact equality, unlike the OK and READY checks, so text such as "NG " with a
            // trailing space is not reported as an error.
            if (command == NG) return true;
            else if (command == STOP) return true;
            return false;
        }
        public static bool CheckReadyResponse(string command)
        {
            if (command.Contains(READY)) return true;
            return false;
        }
        public static bool CheckSpecialCode(string command)
        {
            if (command == CTRL_C) return true;
            if (command == CTRL_Z) return true;
            return false;
        }
    }
}
