using Behave.Runtime;

/// <summary>
/// The auto-generated Behave bootloader. Add this class to your project and use InstantiateTree() to create new trees.
/// </summary>
public class BLBTChispas
{
	/// <summary>
	/// The type of an action node that can be used in a Behave.
	/// </summary>
	public enum ActionType
	{
		DecidirDest = 1,
		Ir = 2,
		CogerInter = 3,
		EsInter = 4,
		ControlExplo = 5,
		Unknown = 6,
	}

	/// <summary>
	/// The type of a decorator node that can be used in a Behave.
	/// </summary>
	public enum DecoratorType
	{
		Unknown = 7,
	}

	/// <summary>
	/// The type of a tree that can be used in a Behave.
	/// </summary>
	public enum TreeType
	{
		BTChispas_Main = 0,
		Unknown = 1,
	}

	/// <summary>
	/// The type of a context used in a Behave.
	/// </summary>
	public enum ContextType
	{
		Unknown = 0,
	}

	/// <summary>
	/// The type of a dynamic priority list used in a Behave.
	/// </summary>
	public enum PriorityType
	{
		Unknown = 0,
	}

	/// <summary>
	/// Create a new instance of a tree.
	/// </summary>
	/// <param name="treeType">The tree type to instantiate.</param>
	/// <param name="agent">The agent to run the tree for.</param>
	/// <returns>A new tree instance.</returns>
	public static Tree InstantiateTree(TreeType treeType, IAgent agent)
	{
		// Only the main tree can be created; any other value, including TreeType.Unknown, returns
		// null, so callers must check the result.
		switch (treeType)
		{
		case TreeType.BTChispas_Main: return new BTBTChispasC0T0(agent);
		default: return null;
		}
	}

	/// <summary>
	/// Get the type of a tree instance.
	/// </summary>
	/// <param name="tree">The tree to return the type of.</param>
	/// <returns>The tree type.</returns>
	public static TreeType Type(Tree tree)
	{
		// Only instances of BTBTChispasC0T0 map to the main tree; null and every other tree report
		// Unknown.
		if (tree is BTBTChispasC0T0) return TreeType.BTChispas_Main;
		return TreeType.Unknown;
	}

	/// <summary>
	/// Check if a node is an action node.
	/// </summary>
	/// <param name="id">The type of node to check.</param>
	/// <returns>Whether or not it's an action.</returns>
	public static bool IsAction(int id)
	{
		// Action ids run from 1 to 6 and include ActionType.Unknown, so 6 counts as an action; an
		// id appended after Unknown would fall outside this range.
		return id >= (int)ActionType.DecidirDest && id <= (int)ActionType.Unknown;
	}

	/// <summary>
	/// Check if a node is a decorator node.
	/// </summary>
	/// <param name="id">The type of node to check.</param>
	/// <returns>Whether or not it's a decorator.</returns>
	public static bool IsDecorator(int id)
	{
		// The decorator range is the single id 7, so only DecoratorType.Unknown passes. Ids 1 to 6
		// stay actions because the numbering continues after the action range.
		return id >= (int)DecoratorType.Unknown && id <= (int)DecoratorType.Unknown;
	}
}
