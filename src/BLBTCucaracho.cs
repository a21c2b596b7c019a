/*
 * Maps behaviour-tree, action and decorator identifiers to enum members and back. InstantiateTree
 * turns a TreeType into a new tree bound to the given agent, and Type goes the other way by
 * testing a tree's runtime class. IsAction and IsDecorator classify a raw integer node ID by
 * whether it falls in the ActionType range 1 to 35 or the DecoratorType range 36 to 37, which do
 * not overlap.
 */
using System;
using Behave.Runtime;
public class BLBTCucaracho
{
    // List the IDs for all Behave related assets (e.g. For trees, the ID should
    // be given as the respective enumeration ID. For Action and Decorator nodes the
    // ID listed is the NodeID provided in the Node Inspector.)
    public enum TreeType
    {
        BTCuca_Main            = 0,
        BTCuca_Vista           = 1,
        BTCuca_Patrullar       = 2,
        BTCuca_ControlTrampas  = 3,
        BTCuca_MirarSonido     = 4,
        BTCuca_Huida           = 5,
        BTCuca_Ataque          = 6,
        BTCuca_HuirProblema    = 7,
        BTCuca_Pisada          = 8,
        BTCuca_MemTrampa       = 9,
        /// <summary>
        /// With no explicit value, Unknown takes 10, one past the last tree, so it never matches a
        /// real tree ID.
        /// </summary>
        Unknown           		 // None of the IDs below match this id
    };
    public enum ActionType
    {
        VeoCebo          = 1,
        DestinoCebo      = 2,
        Ir               = 3,
        ComerCebo        = 4,
        VeoPlayer        = 5,
        DestinoPlayer    = 6,
        Approach         = 7,
        Wait             = 8,
        VistoNada        = 9,
        VeoTrampa        = 10,
        DecidirTrampa    = 11,
        ActualizarRuta   = 12,
        ActualizarVista  = 13,
        IsSound          = 14,
        DecidirSonido    = 15,
        RedVel           = 16,
        Acelerar         = 17,
        EnDistancia      = 18,
        Atacar           = 19,
        Esperar          = 20,
        True             = 21,
        Dano             = 22,
        DestinoRandom    = 23,
        Parado           = 24,
        Stuneado         = 25,
        Parar            = 26,
        InvocarDesStun   = 27,
        ModoHuida        = 28,
        Huir             = 29,
        Puedopisar       = 30,
        Pisar            = 31,
        MeAcuerdo        = 32,
        NoPaso           = 33,
        Girar            = 34,
        /// <summary>
        /// Unknown is 35, which lies inside the range IsAction accepts.
        /// </summary>
        Unknown          = 35,  // None of the IDs below match this id
    };
    public enum PriorityType
    {
        /// <summary>
        /// With no explicit value, Unknown is 0; PriorityType and ContextType have no other
        /// members.
        /// </summary>
        Unknown                 // None of the IDs below match this id
    };
    public enum DecoratorType
    {
        /// <summary>
        /// Repeat starts at 36, right after ActionType.Unknown, so decorator IDs never share a
        /// value with action IDs.
        /// </summary>
        Repeat           = 36,
        Unknown          = 37   // None of the IDs below match this id
    };
    public enum ContextType
    {
        Unknown
    };
    /// <summary>
    /// Each call builds a new tree and passes the agent to its constructor. TreeType.Unknown, or
    /// any integer cast outside 0 to 9, falls through the switch and yields null, so callers must
    /// check the result.
    /// </summary>
    public static Tree InstantiateTree(TreeType treeType, IAgent agent)
    {
        switch (treeType)
        {
        case TreeType.BTCuca_Main: return new BTBTCucarachoC0T0(agent);
        case TreeType.BTCuca_Vista: return new BTBTCucarachoC0T1(agent);
        case TreeType.BTCuca_Patrullar: return new BTBTCucarachoC0T2(agent);
        case TreeType.BTCuca_ControlTrampas: return new BTBTCucarachoC0T3(agent);
        case TreeType.BTCuca_MirarSonido: return new BTBTCucarachoC0T4(agent);
        case TreeType.BTCuca_Huida: return new BTBTCucarachoC0T5(agent);
        case TreeType.BTCuca_Ataque: return new BTBTCucarachoC0T6(agent);
        case TreeType.BTCuca_HuirProblema: return new BTBTCucarachoC0T7(agent);
        case TreeType.BTCuca_Pisada: return new BTBTCucarachoC0T8(agent);
        case TreeType.BTCuca_MemTrampa: return new BTBTCucarachoC0T9(agent);
        }
        return null;
    }
    /// <summary>
    /// A null tree fails every is test and yields Unknown, as does a tree of any unlisted class;
    /// the tests run top to bottom and the first match wins.
    /// </summary>
    public static TreeType Type(Tree tree)
    {
        if (tree is BTBTCucarachoC0T0) return TreeType.BTCuca_Main;
        if (tree is BTBTCucarachoC0T1) return TreeType.BTCuca_Vista;
        if (tree is BTBTCucarachoC0T2) return TreeType.BTCuca_Patrullar;
        if (tree is BTBTCucarachoC0T3) return TreeType.BTCuca_ControlTrampas;
        if (tree is BTBTCucarachoC0T4) return TreeType.BTCuca_MirarSonido;
        if (tree is BTBTCucarachoC0T5) return TreeType.BTCuca_Huida;
        if (tree is BTBTCucarachoC0T6) return TreeType.BTCuca_Ataque;
        if (tree is BTBTCucarachoC0T7) return TreeType.BTCuca_HuirProblema;
        if (tree is BTBTCucarachoC0T8) return TreeType.BTCuca_Pisada;
        if (tree is BTBTCucarachoC0T9) return TreeType.BTCuca_MemTrampa;
        return TreeType.Unknown;
    }
    public static bool IsAction(int id)
    {
        // Both bounds are inclusive: 1 and 35 give true, while 0 and 36 give false.
        return (id >= (int)ActionType.VeoCebo) && (id <= (int)ActionType.Unknown);
    }
    public static bool IsDecorator(int id)
    {
        // Inclusive on both ends, so 36 and 37 count as decorators while 35 does not, and no ID
        // passes both this check and IsAction.
        return (id >= (int)DecoratorType.Repeat) && (id <= (int)DecoratorType.Unknown);
    }
}
