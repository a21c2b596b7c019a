/*
 * Maps integer node IDs of one behaviour library to action and decorator identities and to display
 * names. The ActionType values are the IDs that the tree code passes to TickAgent and ResetAgent,
 * and it keys its forward slots by them. IsAction, IsDecorator and GetName switch on those same
 * values, so all four must change together.
 */
using System.Collections.Generic;
namespace Behave.Runtime
{
    public partial class BLBTChispas
    {
        /// <summary>
        /// Values are explicit and not in declaration order: Ir is 2 and CogerInter is 3. Cast by
        /// name, not by position.
        /// </summary>
        public enum ActionType
        {
            // Specific Action Constants
            Unknown = 0,
            Decidir_Dest = 1,
            CogerInter = 3,
            EsInter = 4,
            Ir = 2,
            ControlExplo = 5
        }

        public enum DecoratorType
        {
            // Specific Decorator Constant
            Unknown = 0
        }

        public enum ContextType
        {
            // Defines available contexts
            Unknown = 0
        }

        public enum ProbabilityType
        {
            // Defines available normal distribution types
        }

        public enum EnumType
        {
            // Defines available enum types
        }

        /// <summary>
        /// Membership is decided case by case against the ActionType constants. Any id outside 0–5
        /// returns false.
        /// </summary>
        public static bool IsAction(int id)
        {
            switch (id)
            {
                case (int)ActionType.Unknown:
                case (int)ActionType.Decidir_Dest:
                case (int)ActionType.CogerInter:
                case (int)ActionType.EsInter:
                case (int)ActionType.Ir:
                case (int)ActionType.ControlExplo:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsDecorator(int id)
        {
            switch (id)
            {
                case (int)DecoratorType.Unknown:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// An id without a case, such as 6 or -1, yields the literal "Missing Name" instead of
        /// throwing.
        /// </summary>
        public static string GetName(int id)
        {
            switch (id)
            {
                case (int)ActionType.Unknown:
                    return "BLBTChispas.Unknown";
                case (int)ActionType.Decidir_Dest:
                    return "BLBTChispas.Decidir_Dest";
                case (int)ActionType.CogerInter:
                    return "BLBTChispas.CogerInter";
                case (int)ActionType.EsInter:
                    return "BLBTChispas.EsInter";
                case (int)ActionType.Ir:
                    return "BLBTChispas.Ir";
                case (int)ActionType.ControlExplo:
                    return "BLBTChispas.ControlExplo";
                default:
                    return "Missing Name";
            }
        }

        /// <summary>
        /// EnumType has no members, so the switch holds only a default. Every id therefore returns
        /// a new, empty list.
        /// </summary>
        public static List<string> GetEnum(int id)
        {
            List<string> result = new List<string>();
            switch (id)
            {
                default:
                    break;
            }
            return result;
        }
    }
}
