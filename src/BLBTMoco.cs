using System;
using Behave.Runtime;

public class BLBTMoco 
{
    public enum TreeType
    {
        BTMoco_Main,
        Unknown // must be kept last in list
    }

    public enum ActionType
    {
        SelDest = 1,
        Approach = 2,
        Arrive = 3,
        VeoAlgo = 4,
        Lanzar = 5,
        Huir = 6,
        /// <summary>
        /// Takes the value 7, one past Huir, so IsAction accepts ids 1 to 7 inclusive, Unknown
        /// among them.
        /// </summary>
        Unknown  // must be declared at end of list
    }

    public enum DecoratorType
    {
        /// <summary>
        /// Set to 8, directly after ActionType.Unknown (7), so action and decorator ids never
        /// overlap.
        /// </summary>
        Unknown = 8  // must be declared at end of list
    }

    public enum ContextType
    {
        Unknown = 0  // must be declared at end of list
    }

    public enum PriorityType 
    {
        Unknown = 0  // must be declared at end of list
    }

	public static Tree InstantiateTree( BLBTMoco.TreeType treeType, IAgent agent )
	{
		switch (treeType)
		{
            case BLBTMoco.TreeType.BTMoco_Main: return new BTBTMocoC0T0(agent);
		}
		// Any tree type without a case, including Unknown, yields null.
		return null;
	}

	public static BLBTMoco.TreeType Type( Tree tree )
	{
		if (tree is BTBTMocoC0T0) 
			return BLBTMoco.TreeType.BTMoco_Main;
		return BLBTMoco.TreeType.Unknown;
	}


	public static bool IsAction(int id)
	{
		if ( id < (int) BLBTMoco.ActionType.SelDest )
			return false;
		if ( id > (int) BLBTMoco.ActionType.Unknown )
			return false;
		return true;
	}

	public static bool IsDecorator(int id)
	{
		// Lower and upper bounds are both Unknown, so 8 is the only id accepted.
		if ( id < (int) BLBTMoco.DecoratorType.Unknown )
			return false;
		if ( id > (int) BLBTMoco.DecoratorType.Unknown )
			return false;
		return true;
	}
}
