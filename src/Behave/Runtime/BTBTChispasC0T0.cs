/*
 * Runs a five-step behaviour tree as a sequence of action leaves and sends each leaf to handlers
 * on an agent object. Tick drives the sequence node Tick3, which ticks one child per call in the
 * order Decidir_Dest, Ir, EsInter, CogerInter, ControlExplo and moves on only after a Success.
 * Each leaf calls back through sender.TickAgent and sender.ResetAgent, which pick an init, tick or
 * reset delegate for the action ID and otherwise fall back to the agent's own Tick and Reset.
 * Delegates arrive through the Set*Forward overloads, called directly or by ReflectForwards.
 */
using System;
using System.Reflection;

namespace Behave.Runtime
{
	public class BTBTChispasC0T0 : Tree
	{
		/// <summary>
		/// Set from Resources.Time at the start of each Tick and read back through LastTickTime.
		/// </summary>
		float lastTickTime;
		/// <summary>
		/// Shared by the LastTickedAction and LastTickedDecorator setters, so it holds whichever of
		/// the two was assigned last.
		/// </summary>
		int lastTicked;
		/// <summary>
		/// Copied from the sender on every Tick and cleared to Unknown by Reset.
		/// </summary>
		BLBTChispas.ContextType activeContext;
		/// <summary>
		/// The init flag of the most recent TickAgent call, exposed through TickInit.
		/// </summary>
		bool m_Init;
		/// <summary>
		/// There are eight forward slots per action. AIF and AIFS are init handlers in full and
		/// Tree-only form. ATF, ATFS and ATFP are tick handlers in full, Tree-only and
		/// property-getter form. ARF, ARFS and ARFP are reset handlers in the same three forms.
		/// When slots are filled only through the Set*Forward methods, at most one slot per group
		/// is non-null.
		/// </summary>
		TickForward AIFDecidirDest;
		TickForwardShort AIFSDecidirDest;
		TickForward ATFDecidirDest;
		TickForwardShort ATFSDecidirDest;
		TickForwardProperty ATFPDecidirDest;
		ResetForward ARFDecidirDest;
		ResetForwardShort ARFSDecidirDest;
		ResetForwardProperty ARFPDecidirDest;
		TickForward AIFIr;
		TickForwardShort AIFSIr;
		TickForward ATFIr;
		TickForwardShort ATFSIr;
		TickForwardProperty ATFPIr;
		ResetForward ARFIr;
		ResetForwardShort ARFSIr;
		ResetForwardProperty ARFPIr;
		TickForward AIFCogerInter;
		TickForwardShort AIFSCogerInter;
		TickForward ATFCogerInter;
		TickForwardShort ATFSCogerInter;
		TickForwardProperty ATFPCogerInter;
		ResetForward ARFCogerInter;
		ResetForwardShort ARFSCogerInter;
		ResetForwardProperty ARFPCogerInter;
		TickForward AIFEsInter;
		TickForwardShort AIFSEsInter;
		TickForward ATFEsInter;
		TickForwardShort ATFSEsInter;
		TickForwardProperty ATFPEsInter;
		ResetForward ARFEsInter;
		ResetForwardShort ARFSEsInter;
		ResetForwardProperty ARFPEsInter;
		TickForward AIFControlExplo;
		TickForwardShort AIFSControlExplo;
		TickForward ATFControlExplo;
		TickForwardShort ATFSControlExplo;
		TickForwardProperty ATFPControlExplo;
		ResetForward ARFControlExplo;
		ResetForwardShort ARFSControlExplo;
		ResetForwardProperty ARFPControlExplo;
		/// <summary>
		/// Each flag is set when its node is ticked and cleared when that node resets, so resetting
		/// a node that has not run since its last reset does nothing. rst0, rst1, rst2, rst4 and
		/// rst5 guard the leaves, and rst3 guards the sequence.
		/// </summary>
		bool rst0;
		bool rst1;
		bool rst2;
		bool rst3;
		bool rst4;
		bool rst5;

		/// <summary>
		/// Core.Init runs first, then the base Init with the agent. ReflectForwards then binds the
		/// agent's own members when reflectAgent is true. Passing false leaves every slot null
		/// until forwards are set by hand.
		/// </summary>
		internal BTBTChispasC0T0(IAgent agent, bool reflectAgent)
		{
			// If you get any errors on the below line, make sure you have the Behave.Unity.Runtime asset attached.
			Core.Init();
			Init(agent);
			
			if (reflectAgent)
				ReflectForwards(agent);
		}
		
		/// <summary>
		/// Reflects forwards from the agent by default.
		/// </summary>
		internal BTBTChispasC0T0(IAgent agent) : this(agent, true)
		{
		}
		 
		/// <summary>
		/// Skips Init and reflection entirely. Every forward slot stays null, so leaf ticks fall
		/// through to whatever agent is passed to TickAgent.
		/// </summary>
		internal BTBTChispasC0T0()
		{
			// If you get any errors on the below line, make sure you have the Behave.Unity.Runtime asset attached.
			Core.Init();
		}
        
        /// <summary>
        /// No shown code writes this field, so ActiveComponent reports -1.
        /// </summary>
        int activeComponent = -1;
        /// <summary>
        /// Holds the ID being dispatched while TickAgent or ResetAgent runs, and -1 between calls.
        /// </summary>
        int activeID = -1;
        BLBTChispas.ActionType lastTickedAction = BLBTChispas.ActionType.Unknown;
        BLBTChispas.DecoratorType lastTickedDecorator = BLBTChispas.DecoratorType.Unknown;
        /// <summary>
        /// True when the matching leaf should run its init handler on its next tick. There is no
        /// init3 because node 3 is the sequence, which has no init step.
        /// </summary>
        bool init0 = true;
        bool init1 = true;
        bool init2 = true;
        bool init4 = true;
        bool init5 = true;
        
        #region Accessors
        public override int ActiveContext { get { return (int)activeContext; } }
        public override float Frequency { get { return 0f; } }
        public override int ActiveID { get { return activeID; } }
        public override int LastTicked { get { return lastTicked; } }
        /// <summary>
        /// Leaves assign this after every TickAgent call, so it names the most recently ticked
        /// action.
        /// </summary>
        public override int LastTickedAction
        {
        	get { return (int)lastTickedAction; }
        	// The int is cast to ActionType without a range check and mirrored into lastTicked.
        	set { lastTickedAction = (BLBTChispas.ActionType)value; lastTicked = (int)lastTickedAction; }
        }

        public override int LastTickedDecorator
        {
        	get { return (int)lastTickedDecorator; }
        	// Writes the same lastTicked field as LastTickedAction, so the two setters overwrite
        	// each other there.
        	set { lastTickedDecorator = (BLBTChispas.DecoratorType)value; lastTicked = (int)lastTickedDecorator; }
        }
        public override float LastTickTime { get { return lastTickTime; } }
        public override string Name { get { return "BTChispas.Main"; } }
        public override string ToString() { return Name; }
        public override int ActiveComponent { get { return activeComponent; } }
        public override bool TickInit { get { return m_Init; } }
        public override int DataSize { get { return 84; } }
        public override bool DebugAvailable { get { return false; } }
        public override object AssetData { get { return null; } }
        public override object ActiveAssetComponent { get { return null; } }
        public override object ActiveReferenceTree { get { return null; } }
        #endregion
		
		#region Tick
		/// <summary>
		/// Stamps the context and the time, ticks the root sequence, and resets the whole tree once
		/// it finishes. The reset happens only when this tree is its own sender; with any other
		/// sender, no reset is made here.
		/// </summary>
		public override BehaveResult Tick(IAgent agent, Tree sender, object data)
		{
			// The context comes from the sender on each tick, so a tree ticked by another sender
			// reports that sender's context.
			activeContext = (BLBTChispas.ContextType)sender.ActiveContext;
			
			lastTickTime = Resources.Time;
			BehaveResult result = Tick3(agent, sender, data);
			// On Success or Failure, Tick3 has already run Reset3 and cleared rst3. This Reset
			// therefore only clears the last-ticked and context fields, and the guarded child
			// resets return at once.
			if (result != BehaveResult.Running && sender == this)
				Reset(agent, sender, data);
			return result;
		}
		
		/// <summary>
		/// Clears the tracking fields and then resets the sequence. The rst guards make this cheap
		/// when nothing has run since the last reset.
		/// </summary>
		public override void Reset(IAgent agent, Tree sender, object data)
		{
			lastTickedAction = BLBTChispas.ActionType.Unknown;
			lastTickedDecorator = BLBTChispas.DecoratorType.Unknown;
			activeContext = BLBTChispas.ContextType.Unknown;
			// The sequence reset walks down to each leaf, so every leaf ticked since its last
			// reset gets its reset handler called.
			Reset3(agent, sender, data);
		}

		/// <summary>
		/// Dispatches one leaf tick by action ID. On init, the full or Tree-only init handler runs
		/// first, and a Failure from it ends the call. Tick handlers are then tried in the order
		/// full, Tree-only, property getter. When the ID has no case or no tick handler is set,
		/// agent.Tick takes the call. Every normal return sets activeID back to -1.
		/// </summary>
		public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
		{
			// Set before any handler runs, so handlers reading ActiveID see the action being
			// dispatched.
			activeID = id;
			m_Init = init;
			BehaveResult result;
			switch (id)
			{
				case (int)BLBTChispas.ActionType.Decidir_Dest:
			    	// The full init form is preferred. The Tree-only form is consulted only when
			    	// the full slot is null.
			    	if (init)
					{
						if (AIFDecidirDest != null)
						{
							// Only Failure stops the action here. An init returning Running or
							// Success falls through to the tick handler in the same call.
							if (AIFDecidirDest(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
							{
								activeID = -1;
								return BehaveResult.Failure;
							}
						}
						else if (AIFSDecidirDest != null)
						{
							if (AIFSDecidirDest(sender) == BehaveResult.Failure)
							{
								activeID = -1;
								return BehaveResult.Failure;
							}
						}
					}
					// Example: with only ATFSDecidirDest set, TickAgent(agent, 1, true, ...) skips
					// the init block because both init slots are null and returns
					// ATFSDecidirDest(sender).
					if (ATFDecidirDest != null)
					{
						result = ATFDecidirDest(sender, stringParameter, floatParameter, agent, data);
						activeID = -1;
						return result;
					}
					if (ATFSDecidirDest != null)
					{
						result = ATFSDecidirDest(sender);
						activeID = -1;
						return result;
					}
					if (ATFPDecidirDest != null)
					{
						result = ATFPDecidirDest();
						activeID = -1;
						return result;
					}
					// With no tick handler for this action, the break leads to agent.Tick below,
					// even when an init handler has just run.
					break;
				// Ir, CogerInter, EsInter and ControlExplo repeat the Decidir_Dest pattern with
				// their own slots.
				case (int)BLBTChispas.ActionType.Ir:
			    	if (init)
					{
						if (AIFIr != null)
						{
							if (AIFIr(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
							{
								activeID = -1;
								return BehaveResult.Failure;
							}
						}
						else if (AIFSIr != null)
						{
							if (AIFSIr(sender) == BehaveResult.Failure)
							{
								activeID = -1;
								return BehaveResult.Failure;
							}
						}
					}
					if (ATFIr != null)
					{
						result = ATFIr(sender, stringParameter, floatParameter, agent, data);
						activeID = -1;
						return result;
					}
					if (ATFSIr != null)
					{
						result = ATFSIr(sender);
						activeID = -1;
						return result;
					}
					if (ATFPIr != null)
					{
						result = ATFPIr();
						activeID = -1;
						return result;
					}
					break;
				case (int)BLBTChispas.ActionType.CogerInter:
			    	if (init)
					{
						if (AIFCogerInter != null)
						{
							if (AIFCogerInter(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
							{
								activeID = -1;
								return BehaveResult.Failure;
							}
						}
						else if (AIFSCogerInter != null)
						{
							if (AIFSCogerInter(sender) == BehaveResult.Failure)
							{
								activeID = -1;
								return BehaveResult.Failure;
							}
						}
					}
					if (ATFCogerInter != null)
					{
						result = ATFCogerInter(sender, stringParameter, floatParameter, agent, data);
						activeID = -1;
						return result;
					}
					if (ATFSCogerInter != null)
					{
						result = ATFSCogerInter(sender);
						activeID = -1;
						return result;
					}
					if (ATFPCogerInter != null)
					{
						result = ATFPCogerInter();
						activeID = -1;
						return result;
					}
					break;
				case (int)BLBTChispas.ActionType.EsInter:
			    	if (init)
					{
						if (AIFEsInter != null)
						{
							if (AIFEsInter(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
							{
								activeID = -1;
								return BehaveResult.Failure;
							}
						}
						else if (AIFSEsInter != null)
						{
							if (AIFSEsInter(sender) == BehaveResult.Failure)
							{
								activeID = -1;
								return BehaveResult.Failure;
							}
						}
					}
					if (ATFEsInter != null)
					{
						result = ATFEsInter(sender, stringParameter, floatParameter, agent, data);
						activeID = -1;
						return result;
					}
					if (ATFSEsInter != null)
					{
						result = ATFSEsInter(sender);
						activeID = -1;
						return result;
					}
					if (ATFPEsInter != null)
					{
						result = ATFPEsInter();
						activeID = -1;
						return result;
					}
					break;
				case (int)BLBTChispas.ActionType.ControlExplo:
			    	if (init)
					{
						if (AIFControlExplo != null)
						{
							if (AIFControlExplo(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
							{
								activeID = -1;
								return BehaveResult.Failure;
							}
						}
						else if (AIFSControlExplo != null)
						{
							if (AIFSControlExplo(sender) == BehaveResult.Failure)
							{
								activeID = -1;
								return BehaveResult.Failure;
							}
						}
					}
					if (ATFControlExplo != null)
					{
						result = ATFControlExplo(sender, stringParameter, floatParameter, agent, data);
						activeID = -1;
						return result;
					}
					if (ATFSControlExplo != null)
					{
						result = ATFSControlExplo(sender);
						activeID = -1;
						return result;
					}
					if (ATFPControlExplo != null)
					{
						result = ATFPControlExplo();
						activeID = -1;
						return result;
					}
					break;
			}
			// The fallback for any ID without a case, including 0, and for an action with no tick
			// handler. The init flag is passed through unchanged.
			result = agent.Tick(sender, init);
			activeID = -1;
			return result;
		}

		/// <summary>
		/// Mirrors TickAgent for resets. It tries the full form, then the Tree-only form, then the
		/// property setter, and otherwise calls agent.Reset. No init step applies here.
		/// </summary>
		public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
		{
			activeID = id;
			switch (id)
			{
				case (int)BLBTChispas.ActionType.Decidir_Dest:
					// The first non-null reset form wins and returns at once, so only one reset
					// handler runs per call.
					if (ARFDecidirDest != null)
					{
						ARFDecidirDest(sender, stringParameter, floatParameter, agent, data);
						activeID = -1;
						return;
					}
					if (ARFSDecidirDest != null)
					{
						ARFSDecidirDest(sender);
						activeID = -1;
						return;
					}
					if (ARFPDecidirDest != null)
					{
						// A property reset is made by assigning BehaveResult.Success through the
						// property's setter, which ReflectForwards bound into this slot.
						ARFPDecidirDest(BehaveResult.Success);
						activeID = -1;
						return;
					}
					break;
				case (int)BLBTChispas.ActionType.Ir:
					if (ARFIr != null)
					{
						ARFIr(sender, stringParameter, floatParameter, agent, data);
						activeID = -1;
						return;
					}
					if (ARFSIr != null)
					{
						ARFSIr(sender);
						activeID = -1;
						return;
					}
					if (ARFPIr != null)
					{
						ARFPIr(BehaveResult.Success);
						activeID = -1;
						return;
					}
					break;
				case (int)BLBTChispas.ActionType.CogerInter:
					if (ARFCogerInter != null)
					{
						ARFCogerInter(sender, stringParameter, floatParameter, agent, data);
						activeID = -1;
						return;
					}
					if (ARFSCogerInter != null)
					{
						ARFSCogerInter(sender);
						activeID = -1;
						return;
					}
					if (ARFPCogerInter != null)
					{
						ARFPCogerInter(BehaveResult.Success);
						activeID = -1;
						return;
					}
					break;
				case (int)BLBTChispas.ActionType.EsInter:
					if (ARFEsInter != null)
					{
						ARFEsInter(sender, stringParameter, floatParameter, agent, data);
						activeID = -1;
						return;
					}
					if (ARFSEsInter != null)
					{
						ARFSEsInter(sender);
						activeID = -1;
						return;
					}
					if (ARFPEsInter != null)
					{
						ARFPEsInter(BehaveResult.Success);
						activeID = -1;
						return;
					}
					break;
				case (int)BLBTChispas.ActionType.ControlExplo:
					if (ARFControlExplo != null)
					{
						ARFControlExplo(sender, stringParameter, floatParameter, agent, data);
						activeID = -1;
						return;
					}
					if (ARFSControlExplo != null)
					{
						ARFSControlExplo(sender);
						activeID = -1;
						return;
					}
					if (ARFPControlExplo != null)
					{
						ARFPControlExplo(BehaveResult.Success);
						activeID = -1;
						return;
					}
					break;
			}
			// Reached for IDs without a case and for actions with no reset handler. activeID is
			// cleared after the agent returns.
			agent.Reset(sender);
			activeID = -1;
		}

		
		/// <summary>
		/// Stores a full-signature init handler. A non-null value clears the Tree-only init slot,
		/// so TickAgent never sees both forms. A null value clears only this slot and leaves any
		/// Tree-only handler in place.
		/// </summary>
		public override void SetInitForward(int id, TickForward init)
		{
			switch (id)
			{
				case (int)BLBTChispas.ActionType.Decidir_Dest:
					AIFDecidirDest = init;
					if (init != null)
						AIFSDecidirDest = null;
					break;
				case (int)BLBTChispas.ActionType.Ir:
					AIFIr = init;
					if (init != null)
						AIFSIr = null;
					break;
				case (int)BLBTChispas.ActionType.CogerInter:
					AIFCogerInter = init;
					if (init != null)
						AIFSCogerInter = null;
					break;
				case (int)BLBTChispas.ActionType.EsInter:
					AIFEsInter = init;
					if (init != null)
						AIFSEsInter = null;
					break;
				case (int)BLBTChispas.ActionType.ControlExplo:
					AIFControlExplo = init;
					if (init != null)
						AIFSControlExplo = null;
					break;
				// IDs without a case, 0 among them, are logged and nothing is stored.
				default:
					Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTChispas.IsAction(id) + ", IsDecorator: " + BLBTChispas.IsDecorator(id) + ".");
					break;
			}
		}

		/// <summary>
		/// Stores a full-signature tick handler. A non-null value clears both other tick forms.
		/// Example: after SetTickForward(2, a short handler) and then SetTickForward(2, a full
		/// handler), ATFSIr is null and only ATFIr runs.
		/// </summary>
		public override void SetTickForward(int id, TickForward tick)
		{
			switch (id)
			{
				case (int)BLBTChispas.ActionType.Decidir_Dest:
					ATFDecidirDest = tick;
					if (tick != null)
						ATFSDecidirDest = null;
					if (tick != null)
						ATFPDecidirDest = null;
					break;
				case (int)BLBTChispas.ActionType.Ir:
					ATFIr = tick;
					if (tick != null)
						ATFSIr = null;
					if (tick != null)
						ATFPIr = null;
					break;
				case (int)BLBTChispas.ActionType.CogerInter:
					ATFCogerInter = tick;
					if (tick != null)
						ATFSCogerInter = null;
					if (tick != null)
						ATFPCogerInter = null;
					break;
				case (int)BLBTChispas.ActionType.EsInter:
					ATFEsInter = tick;
					if (tick != null)
						ATFSEsInter = null;
					if (tick != null)
						ATFPEsInter = null;
					break;
				case (int)BLBTChispas.ActionType.ControlExplo:
					ATFControlExplo = tick;
					if (tick != null)
						ATFSControlExplo = null;
					if (tick != null)
						ATFPControlExplo = null;
					break;
				default:
					Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTChispas.IsAction(id) + ", IsDecorator: " + BLBTChispas.IsDecorator(id) + ".");
					break;
			}
		}

		/// <summary>
		/// Stores a full-signature reset handler. A non-null value clears the Tree-only and
		/// property reset slots, so ResetAgent calls exactly this one.
		/// </summary>
		public override void SetResetForward(int id, ResetForward reset)
		{
			switch (id)
			{
				case (int)BLBTChispas.ActionType.Decidir_Dest:
					ARFDecidirDest = reset;
					if (reset != null)
						ARFSDecidirDest = null;
					if (reset != null)
						ARFPDecidirDest = null;
					break;
				case (int)BLBTChispas.ActionType.Ir:
					ARFIr = reset;
					if (reset != null)
						ARFSIr = null;
					if (reset != null)
						ARFPIr = null;
					break;
				case (int)BLBTChispas.ActionType.CogerInter:
					ARFCogerInter = reset;
					if (reset != null)
						ARFSCogerInter = null;
					if (reset != null)
						ARFPCogerInter = null;
					break;
				case (int)BLBTChispas.ActionType.EsInter:
					ARFEsInter = reset;
					if (reset != null)
						ARFSEsInter = null;
					if (reset != null)
						ARFPEsInter = null;
					break;
				case (int)BLBTChispas.ActionType.ControlExplo:
					ARFControlExplo = reset;
					if (reset != null)
						ARFSControlExplo = null;
					if (reset != null)
						ARFPControlExplo = null;
					break;
				default:
					Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTChispas.IsAction(id) + ", IsDecorator: " + BLBTChispas.IsDecorator(id) + ".");
					break;
			}
		}

		
		/// <summary>
		/// Tree-only init handler. A non-null value clears the full init slot, the reverse of the
		/// other SetInitForward overload.
		/// </summary>
		public override void SetInitForward(int id, TickForwardShort init)
		{
			switch (id)
			{
				case (int)BLBTChispas.ActionType.Decidir_Dest:
					AIFSDecidirDest = init;
					if (init != null)
						AIFDecidirDest = null;
					break;
				case (int)BLBTChispas.ActionType.Ir:
					AIFSIr = init;
					if (init != null)
						AIFIr = null;
					break;
				case (int)BLBTChispas.ActionType.CogerInter:
					AIFSCogerInter = init;
					if (init != null)
						AIFCogerInter = null;
					break;
				case (int)BLBTChispas.ActionType.EsInter:
					AIFSEsInter = init;
					if (init != null)
						AIFEsInter = null;
					break;
				case (int)BLBTChispas.ActionType.ControlExplo:
					AIFSControlExplo = init;
					if (init != null)
						AIFControlExplo = null;
					break;
				default:
					Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTChispas.IsAction(id) + ", IsDecorator: " + BLBTChispas.IsDecorator(id) + ".");
					break;
			}
		}

		/// <summary>
		/// Tree-only tick handler. A non-null value clears the full and property tick slots for the
		/// same action.
		/// </summary>
		public override void SetTickForward(int id, TickForwardShort tick)
		{
			switch (id)
			{
				case (int)BLBTChispas.ActionType.Decidir_Dest:
					ATFSDecidirDest = tick;
					if (tick != null)
						ATFDecidirDest = null;
					if (tick != null)
						ATFPDecidirDest = null;
					break;
				case (int)BLBTChispas.ActionType.Ir:
					ATFSIr = tick;
					if (tick != null)
						ATFIr = null;
					if (tick != null)
						ATFPIr = null;
					break;
				case (int)BLBTChispas.ActionType.CogerInter:
					ATFSCogerInter = tick;
					if (tick != null)
						ATFCogerInter = null;
					if (tick != null)
						ATFPCogerInter = null;
					break;
				case (int)BLBTChispas.ActionType.EsInter:
					ATFSEsInter = tick;
					if (tick != null)
						ATFEsInter = null;
					if (tick != null)
						ATFPEsInter = null;
					break;
				case (int)BLBTChispas.ActionType.ControlExplo:
					ATFSControlExplo = tick;
					if (tick != null)
						ATFControlExplo = null;
					if (tick != null)
						ATFPControlExplo = null;
					break;
				default:
					Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTChispas.IsAction(id) + ", IsDecorator: " + BLBTChispas.IsDecorator(id) + ".");
					break;
			}
		}

		/// <summary>
		/// Tree-only reset handler. A non-null value clears the full and property reset slots for
		/// the same action.
		/// </summary>
		public override void SetResetForward(int id, ResetForwardShort reset)
		{
			switch (id)
			{
				case (int)BLBTChispas.ActionType.Decidir_Dest:
					ARFSDecidirDest = reset;
					if (reset != null)
						ARFDecidirDest = null;
					if (reset != null)
						ARFPDecidirDest = null;
					break;
				case (int)BLBTChispas.ActionType.Ir:
					ARFSIr = reset;
					if (reset != null)
						ARFIr = null;
					if (reset != null)
						ARFPIr = null;
					break;
				case (int)BLBTChispas.ActionType.CogerInter:
					ARFSCogerInter = reset;
					if (reset != null)
						ARFCogerInter = null;
					if (reset != null)
						ARFPCogerInter = null;
					break;
				case (int)BLBTChispas.ActionType.EsInter:
					ARFSEsInter = reset;
					if (reset != null)
						ARFEsInter = null;
					if (reset != null)
						ARFPEsInter = null;
					break;
				case (int)BLBTChispas.ActionType.ControlExplo:
					ARFSControlExplo = reset;
					if (reset != null)
						ARFControlExplo = null;
					if (reset != null)
						ARFPControlExplo = null;
					break;
				default:
					Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTChispas.IsAction(id) + ", IsDecorator: " + BLBTChispas.IsDecorator(id) + ".");
					break;
			}
		}

		
		/// <summary>
		/// Property-getter tick handler, called with no arguments. A non-null value clears the full
		/// and Tree-only tick slots.
		/// </summary>
		public override void SetTickForward(int id, TickForwardProperty tick)
		{
			switch (id)
			{
				case (int)BLBTChispas.ActionType.Decidir_Dest:
					ATFPDecidirDest = tick;
					if (tick != null)
						ATFDecidirDest = null;
					if (tick != null)
						ATFSDecidirDest = null;
					break;
				case (int)BLBTChispas.ActionType.Ir:
					ATFPIr = tick;
					if (tick != null)
						ATFIr = null;
					if (tick != null)
						ATFSIr = null;
					break;
				case (int)BLBTChispas.ActionType.CogerInter:
					ATFPCogerInter = tick;
					if (tick != null)
						ATFCogerInter = null;
					if (tick != null)
						ATFSCogerInter = null;
					break;
				case (int)BLBTChispas.ActionType.EsInter:
					ATFPEsInter = tick;
					if (tick != null)
						ATFEsInter = null;
					if (tick != null)
						ATFSEsInter = null;
					break;
				case (int)BLBTChispas.ActionType.ControlExplo:
					ATFPControlExplo = tick;
					if (tick != null)
						ATFControlExplo = null;
					if (tick != null)
						ATFSControlExplo = null;
					break;
				default:
					Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTChispas.IsAction(id) + ", IsDecorator: " + BLBTChispas.IsDecorator(id) + ".");
					break;
			}
		}

		/// <summary>
		/// Property-setter reset handler, called with BehaveResult.Success by ResetAgent. A
		/// non-null value clears the other two reset slots.
		/// </summary>
		public override void SetResetForward(int id, ResetForwardProperty reset)
		{
			switch (id)
			{
				case (int)BLBTChispas.ActionType.Decidir_Dest:
					ARFPDecidirDest = reset;
					if (reset != null)
						ARFDecidirDest = null;
					if (reset != null)
						ARFSDecidirDest = null;
					break;
				case (int)BLBTChispas.ActionType.Ir:
					ARFPIr = reset;
					if (reset != null)
						ARFIr = null;
					if (reset != null)
						ARFSIr = null;
					break;
				case (int)BLBTChispas.ActionType.CogerInter:
					ARFPCogerInter = reset;
					if (reset != null)
						ARFCogerInter = null;
					if (reset != null)
						ARFSCogerInter = null;
					break;
				case (int)BLBTChispas.ActionType.EsInter:
					ARFPEsInter = reset;
					if (reset != null)
						ARFEsInter = null;
					if (reset != null)
						ARFSEsInter = null;
					break;
				case (int)BLBTChispas.ActionType.ControlExplo:
					ARFPControlExplo = reset;
					if (reset != null)
						ARFControlExplo = null;
					if (reset != null)
						ARFSControlExplo = null;
					break;
				default:
					Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTChispas.IsAction(id) + ", IsDecorator: " + BLBTChispas.IsDecorator(id) + ".");
					break;
			}
		}

		/// <summary>
		/// For each of the five actions, looks up public instance members on target's runtime type
		/// named Init&lt;Action&gt;Action, Tick&lt;Action&gt;Action, Reset&lt;Action&gt;Action and
		/// a property &lt;Action&gt;Action. Found members are bound to target as delegates and
		/// registered through the Set*Forward overloads. A null target binds nothing. Roles with no
		/// member found leave their slots unchanged, so forwards set earlier survive.
		/// </summary>
		public override void ReflectForwards(object target)
		{
			if (target != null)
			{
				Type type = target.GetType();
				MethodInfo init, tick, reset;
				PropertyInfo prop;
				// The flags record which form each found member has, so the matching delegate type
				// is created at registration.
				bool shortInit = false, shortTick = false, shortReset = false, asProp = false, propFound = false;
				// The full signature (Tree, string, float, IAgent, object) is tried first. A match
				// with the wrong return type is discarded as if absent.
				init = type.GetMethod("InitDecidirDestAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (init != null && init.ReturnType != typeof(BehaveResult))
					init = null;
				tick = type.GetMethod("TickDecidirDestAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (tick != null && tick.ReturnType != typeof(BehaveResult))
					tick = null;
				reset = type.GetMethod("ResetDecidirDestAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (reset != null && reset.ReturnType != typeof(void))
					reset = null;
				// The Tree-only overload is tried only when no usable full form exists. shortInit
				// records that the Tree-only form was the one found.
				if (init == null)
				{
					init = type.GetMethod("InitDecidirDestAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (init != null && init.ReturnType != typeof(BehaveResult))
						init = null;
					shortInit = (init != null);
				}
				if (tick == null)
				{
					tick = type.GetMethod("TickDecidirDestAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (tick != null && tick.ReturnType != typeof(BehaveResult))
						tick = null;
					shortTick = (tick != null);
				}
				if (reset == null)
				{
					reset = type.GetMethod("ResetDecidirDestAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (reset != null && reset.ReturnType != typeof(void))
						reset = null;
					shortReset = (reset != null);
				}
				// A public BehaveResult property with no index parameters fills only the roles no
				// method filled: its getter supplies the tick and its setter supplies the reset.
				// Example: with TickDecidirDestAction(Tree) and a DecidirDestAction property both
				// present, the method wins for tick and the setter becomes the reset.
				prop = type.GetProperty("DecidirDestAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
				if (prop != null)
				{
					if (tick == null)
					{
						// GetGetMethod returns null for a missing or non-public getter. In that
						// case tick stays null and is skipped below, even though asProp is set.
						tick = prop.GetGetMethod();
						asProp = true;
					}
					if (reset == null)
					{
						// propFound is set even when GetSetMethod returns null for a read-only
						// property. The reset then stays null and nothing is registered for it.
						reset = prop.GetSetMethod();
						propFound = true;
					}
				}
				// Delegate.CreateDelegate binds each method to target, so the stored forwards
				// invoke target's members as instance calls.
				if (init != null)
				{
					if (shortInit)
						SetInitForward((int)BLBTChispas.ActionType.Decidir_Dest, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init));
					else
						SetInitForward((int)BLBTChispas.ActionType.Decidir_Dest, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
				}
				// asProp is checked before shortTick because a getter takes no arguments and only
				// fits TickForwardProperty.
				if (tick != null)
				{
					if (asProp)
						SetTickForward((int)BLBTChispas.ActionType.Decidir_Dest, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick));
					else if (shortTick)
						SetTickForward((int)BLBTChispas.ActionType.Decidir_Dest, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick));
					else
						SetTickForward((int)BLBTChispas.ActionType.Decidir_Dest, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
				}
				if (reset != null)
				{
					if (propFound)
						SetResetForward((int)BLBTChispas.ActionType.Decidir_Dest, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset));
					else if (shortReset)
						SetResetForward((int)BLBTChispas.ActionType.Decidir_Dest, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset));
					else
						SetResetForward((int)BLBTChispas.ActionType.Decidir_Dest, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
				}
				// Clearing the flags keeps one action's forms from leaking into the next action's
				// lookups. init, tick, reset and prop are overwritten by the new lookups.
				shortInit = false;
				shortTick = false;
				shortReset = false;
				asProp = false;
				propFound = false;
				// The same lookup and registration as for Decidir_Dest, now for Ir, keyed by ID 2.
				init = type.GetMethod("InitIrAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (init != null && init.ReturnType != typeof(BehaveResult))
					init = null;
				tick = type.GetMethod("TickIrAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (tick != null && tick.ReturnType != typeof(BehaveResult))
					tick = null;
				reset = type.GetMethod("ResetIrAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (reset != null && reset.ReturnType != typeof(void))
					reset = null;
				if (init == null)
				{
					init = type.GetMethod("InitIrAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (init != null && init.ReturnType != typeof(BehaveResult))
						init = null;
					shortInit = (init != null);
				}
				if (tick == null)
				{
					tick = type.GetMethod("TickIrAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (tick != null && tick.ReturnType != typeof(BehaveResult))
						tick = null;
					shortTick = (tick != null);
				}
				if (reset == null)
				{
					reset = type.GetMethod("ResetIrAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (reset != null && reset.ReturnType != typeof(void))
						reset = null;
					shortReset = (reset != null);
				}
				prop = type.GetProperty("IrAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
				if (prop != null)
				{
					if (tick == null)
					{
						tick = prop.GetGetMethod();
						asProp = true;
					}
					if (reset == null)
					{
						reset = prop.GetSetMethod();
						propFound = true;
					}
				}
				if (init != null)
				{
					if (shortInit)
						SetInitForward((int)BLBTChispas.ActionType.Ir, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init));
					else
						SetInitForward((int)BLBTChispas.ActionType.Ir, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
				}
				if (tick != null)
				{
					if (asProp)
						SetTickForward((int)BLBTChispas.ActionType.Ir, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick));
					else if (shortTick)
						SetTickForward((int)BLBTChispas.ActionType.Ir, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick));
					else
						SetTickForward((int)BLBTChispas.ActionType.Ir, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
				}
				if (reset != null)
				{
					if (propFound)
						SetResetForward((int)BLBTChispas.ActionType.Ir, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset));
					else if (shortReset)
						SetResetForward((int)BLBTChispas.ActionType.Ir, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset));
					else
						SetResetForward((int)BLBTChispas.ActionType.Ir, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
				}
				shortInit = false;
				shortTick = false;
				shortReset = false;
				asProp = false;
				propFound = false;
				// The same lookup and registration, for CogerInter, keyed by ID 3.
				init = type.GetMethod("InitCogerInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (init != null && init.ReturnType != typeof(BehaveResult))
					init = null;
				tick = type.GetMethod("TickCogerInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (tick != null && tick.ReturnType != typeof(BehaveResult))
					tick = null;
				reset = type.GetMethod("ResetCogerInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (reset != null && reset.ReturnType != typeof(void))
					reset = null;
				if (init == null)
				{
					init = type.GetMethod("InitCogerInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (init != null && init.ReturnType != typeof(BehaveResult))
						init = null;
					shortInit = (init != null);
				}
				if (tick == null)
				{
					tick = type.GetMethod("TickCogerInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (tick != null && tick.ReturnType != typeof(BehaveResult))
						tick = null;
					shortTick = (tick != null);
				}
				if (reset == null)
				{
					reset = type.GetMethod("ResetCogerInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (reset != null && reset.ReturnType != typeof(void))
						reset = null;
					shortReset = (reset != null);
				}
				prop = type.GetProperty("CogerInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
				if (prop != null)
				{
					if (tick == null)
					{
						tick = prop.GetGetMethod();
						asProp = true;
					}
					if (reset == null)
					{
						reset = prop.GetSetMethod();
						propFound = true;
					}
				}
				if (init != null)
				{
					if (shortInit)
						SetInitForward((int)BLBTChispas.ActionType.CogerInter, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init));
					else
						SetInitForward((int)BLBTChispas.ActionType.CogerInter, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
				}
				if (tick != null)
				{
					if (asProp)
						SetTickForward((int)BLBTChispas.ActionType.CogerInter, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick));
					else if (shortTick)
						SetTickForward((int)BLBTChispas.ActionType.CogerInter, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick));
					else
						SetTickForward((int)BLBTChispas.ActionType.CogerInter, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
				}
				if (reset != null)
				{
					if (propFound)
						SetResetForward((int)BLBTChispas.ActionType.CogerInter, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset));
					else if (shortReset)
						SetResetForward((int)BLBTChispas.ActionType.CogerInter, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset));
					else
						SetResetForward((int)BLBTChispas.ActionType.CogerInter, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
				}
				shortInit = false;
				shortTick = false;
				shortReset = false;
				asProp = false;
				propFound = false;
				// The same lookup and registration, for EsInter, keyed by ID 4.
				init = type.GetMethod("InitEsInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (init != null && init.ReturnType != typeof(BehaveResult))
					init = null;
				tick = type.GetMethod("TickEsInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (tick != null && tick.ReturnType != typeof(BehaveResult))
					tick = null;
				reset = type.GetMethod("ResetEsInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (reset != null && reset.ReturnType != typeof(void))
					reset = null;
				if (init == null)
				{
					init = type.GetMethod("InitEsInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (init != null && init.ReturnType != typeof(BehaveResult))
						init = null;
					shortInit = (init != null);
				}
				if (tick == null)
				{
					tick = type.GetMethod("TickEsInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (tick != null && tick.ReturnType != typeof(BehaveResult))
						tick = null;
					shortTick = (tick != null);
				}
				if (reset == null)
				{
					reset = type.GetMethod("ResetEsInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (reset != null && reset.ReturnType != typeof(void))
						reset = null;
					shortReset = (reset != null);
				}
				prop = type.GetProperty("EsInterAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
				if (prop != null)
				{
					if (tick == null)
					{
						tick = prop.GetGetMethod();
						asProp = true;
					}
					if (reset == null)
					{
						reset = prop.GetSetMethod();
						propFound = true;
					}
				}
				if (init != null)
				{
					if (shortInit)
						SetInitForward((int)BLBTChispas.ActionType.EsInter, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init));
					else
						SetInitForward((int)BLBTChispas.ActionType.EsInter, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
				}
				if (tick != null)
				{
					if (asProp)
						SetTickForward((int)BLBTChispas.ActionType.EsInter, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick));
					else if (shortTick)
						SetTickForward((int)BLBTChispas.ActionType.EsInter, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick));
					else
						SetTickForward((int)BLBTChispas.ActionType.EsInter, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
				}
				if (reset != null)
				{
					if (propFound)
						SetResetForward((int)BLBTChispas.ActionType.EsInter, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset));
					else if (shortReset)
						SetResetForward((int)BLBTChispas.ActionType.EsInter, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset));
					else
						SetResetForward((int)BLBTChispas.ActionType.EsInter, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
				}
				shortInit = false;
				shortTick = false;
				shortReset = false;
				asProp = false;
				propFound = false;
				// The same lookup and registration, for ControlExplo, keyed by ID 5.
				init = type.GetMethod("InitControlExploAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (init != null && init.ReturnType != typeof(BehaveResult))
					init = null;
				tick = type.GetMethod("TickControlExploAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (tick != null && tick.ReturnType != typeof(BehaveResult))
					tick = null;
				reset = type.GetMethod("ResetControlExploAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
				if (reset != null && reset.ReturnType != typeof(void))
					reset = null;
				if (init == null)
				{
					init = type.GetMethod("InitControlExploAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (init != null && init.ReturnType != typeof(BehaveResult))
						init = null;
					shortInit = (init != null);
				}
				if (tick == null)
				{
					tick = type.GetMethod("TickControlExploAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (tick != null && tick.ReturnType != typeof(BehaveResult))
						tick = null;
					shortTick = (tick != null);
				}
				if (reset == null)
				{
					reset = type.GetMethod("ResetControlExploAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{typeof(Tree)}, null);
					if (reset != null && reset.ReturnType != typeof(void))
						reset = null;
					shortReset = (reset != null);
				}
				prop = type.GetProperty("ControlExploAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
				if (prop != null)
				{
					if (tick == null)
					{
						tick = prop.GetGetMethod();
						asProp = true;
					}
					if (reset == null)
					{
						reset = prop.GetSetMethod();
						propFound = true;
					}
				}
				if (init != null)
				{
					if (shortInit)
						SetInitForward((int)BLBTChispas.ActionType.ControlExplo, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, init));
					else
						SetInitForward((int)BLBTChispas.ActionType.ControlExplo, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
				}
				if (tick != null)
				{
					if (asProp)
						SetTickForward((int)BLBTChispas.ActionType.ControlExplo, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick));
					else if (shortTick)
						SetTickForward((int)BLBTChispas.ActionType.ControlExplo, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, tick));
					else
						SetTickForward((int)BLBTChispas.ActionType.ControlExplo, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
				}
				if (reset != null)
				{
					if (propFound)
						SetResetForward((int)BLBTChispas.ActionType.ControlExplo, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset));
					else if (shortReset)
						SetResetForward((int)BLBTChispas.ActionType.ControlExplo, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset));
					else
						SetResetForward((int)BLBTChispas.ActionType.ControlExplo, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
				}
			}
		}

		/// <summary>
		/// Nulls all forty slots (eight for each of five actions). Afterwards every leaf tick and
		/// reset falls through to the agent until forwards are set again.
		/// </summary>
		public override void ResetForwards()
		{
			AIFDecidirDest = null;
			AIFSDecidirDest = null;
			ATFDecidirDest = null;
			ATFSDecidirDest = null;
			ATFPDecidirDest = null;
			ARFDecidirDest = null;
			ARFSDecidirDest = null;
			ARFPDecidirDest = null;
			AIFIr = null;
			AIFSIr = null;
			ATFIr = null;
			ATFSIr = null;
			ATFPIr = null;
			ARFIr = null;
			ARFSIr = null;
			ARFPIr = null;
			AIFCogerInter = null;
			AIFSCogerInter = null;
			ATFCogerInter = null;
			ATFSCogerInter = null;
			ATFPCogerInter = null;
			ARFCogerInter = null;
			ARFSCogerInter = null;
			ARFPCogerInter = null;
			AIFEsInter = null;
			AIFSEsInter = null;
			ATFEsInter = null;
			ATFSEsInter = null;
			ATFPEsInter = null;
			ARFEsInter = null;
			ARFSEsInter = null;
			ARFPEsInter = null;
			AIFControlExplo = null;
			AIFSControlExplo = null;
			ATFControlExplo = null;
			ATFSControlExplo = null;
			ATFPControlExplo = null;
			ARFControlExplo = null;
			ARFSControlExplo = null;
			ARFPControlExplo = null;
		}
		#endregion
		
		#region Nodes
		/// <summary>
		/// Leaf for Decidir_Dest, ID 1, the first child of the sequence. Dispatch goes through
		/// sender.TickAgent, so the sender's forward slots and activeID are the ones used.
		/// </summary>
		BehaveResult Tick0(IAgent agent, Tree sender, object data)
		{
			// Marked before ticking so that Reset0 reaches the reset handler even when this tick
			// returns Running.
			rst0 = true;
            BehaveResult result = sender.TickAgent(agent, 1, init0, sender, string.Empty, 0f, data);
			// Recorded after the call, so LastTickedAction names this leaf even when it returned
			// Running.
			sender.LastTickedAction = 1;
            // Example: Running sets init0 to false, so the next tick runs without init. Success or
            // Failure leaves it true, so the next run starts with init again.
            init0 = (result != BehaveResult.Running);
		    if (result == BehaveResult.Success)
		    {
		    	// A finished leaf resets itself at once, which calls its reset handler and clears
		    	// rst0. The parent's later Reset0 is then a no-op.
		    	Reset0(agent, sender, data);
		    	return BehaveResult.Success;
		    }
		    else if (result == BehaveResult.Failure)
		    {
		    	Reset0(agent, sender, data);
		    	return BehaveResult.Failure;
		    }
		    return BehaveResult.Running;
		}

		/// <summary>
		/// Returns early unless the leaf ran since its last reset, so ResetAgent for ID 1 is called
		/// at most once per run.
		/// </summary>
		void Reset0(IAgent agent, Tree sender, object data)
		{
			if (!rst0)
				return;
			init0 = true;
			sender.ResetAgent(agent, 1, sender, string.Empty, 0f, data);
			rst0 = false;
		}

		/// <summary>
		/// Leaf for Ir, ID 2, the second child of the sequence. It follows the same init, rst and
		/// self-reset rules as Tick0.
		/// </summary>
		BehaveResult Tick1(IAgent agent, Tree sender, object data)
		{
			rst1 = true;
            BehaveResult result = sender.TickAgent(agent, 2, init1, sender, string.Empty, 0f, data);
			sender.LastTickedAction = 2;
            init1 = (result != BehaveResult.Running);
		    if (result == BehaveResult.Success)
		    {
		    	Reset1(agent, sender, data);
		    	return BehaveResult.Success;
		    }
		    else if (result == BehaveResult.Failure)
		    {
		    	Reset1(agent, sender, data);
		    	return BehaveResult.Failure;
		    }
		    return BehaveResult.Running;
		}

		/// <summary>
		/// Guarded reset for ID 2. It restores init1 so the next run begins with init.
		/// </summary>
		void Reset1(IAgent agent, Tree sender, object data)
		{
			if (!rst1)
				return;
			init1 = true;
			sender.ResetAgent(agent, 2, sender, string.Empty, 0f, data);
			rst1 = false;
		}

		/// <summary>
		/// Leaf for CogerInter, ID 3. It runs fourth, after EsInter, because the sequence reaches
		/// it through case 3.
		/// </summary>
		BehaveResult Tick2(IAgent agent, Tree sender, object data)
		{
			rst2 = true;
            BehaveResult result = sender.TickAgent(agent, 3, init2, sender, string.Empty, 0f, data);
			sender.LastTickedAction = 3;
            init2 = (result != BehaveResult.Running);
		    if (result == BehaveResult.Success)
		    {
		    	Reset2(agent, sender, data);
		    	return BehaveResult.Success;
		    }
		    else if (result == BehaveResult.Failure)
		    {
		    	Reset2(agent, sender, data);
		    	return BehaveResult.Failure;
		    }
		    return BehaveResult.Running;
		}

		/// <summary>
		/// Guarded reset for ID 3. It restores init2 so the next run begins with init.
		/// </summary>
		void Reset2(IAgent agent, Tree sender, object data)
		{
			if (!rst2)
				return;
			init2 = true;
			sender.ResetAgent(agent, 3, sender, string.Empty, 0f, data);
			rst2 = false;
		}

		/// <summary>
		/// Index of the sequence child to tick next. Values 0–4 select a child, and any other value
		/// ends the sequence with Success.
		/// </summary>
		int idx3;
		/// <summary>
		/// Ticks one child per call and advances only on Success. A child's Running is returned as
		/// is, and any Failure fails the whole sequence and rewinds it. Example: five children that
		/// each succeed at once take five Tick calls, and the fifth raises idx3 to 5 and returns
		/// Success.
		/// </summary>
		BehaveResult Tick3(IAgent agent, Tree sender, object data)
		{
			// Marked on every tick so that Reset3 knows the sequence has progress to rewind.
			rst3 = true;
		    BehaveResult result;
		    // Case 2 is Tick4 (EsInter) and case 3 is Tick2 (CogerInter), so the run order by ID
		    // is 1, 2, 4, 3, 5.
		    switch (idx3)
		    {
		    	case 0:
		    		result = Tick0(agent, sender, data);
		    		break;
		    	case 1:
		    		result = Tick1(agent, sender, data);
		    		break;
		    	case 2:
		    		result = Tick4(agent, sender, data);
		    		break;
		    	case 3:
		    		result = Tick2(agent, sender, data);
		    		break;
		    	case 4:
		    		result = Tick5(agent, sender, data);
		    		break;
		    	// An index outside 0–4 rewinds the sequence and reports Success.
		    	default:
					Reset3(agent, sender, data);
		    		return BehaveResult.Success;
		    }
		    switch (result)
		    {
		    	case BehaveResult.Success:
		    		// Success returns Running instead of ticking the next child right away, so
		    		// each child starts on a later tick.
		    		idx3++;
		    		if (idx3 >= 5)
		    		{
						Reset3(agent, sender, data);
		    			return BehaveResult.Success;
		    		}
		    		return BehaveResult.Running;
		    	// Child leaves have already reset themselves, so Reset3 here mainly sets idx3 back
		    	// to 0 and resets any other leaf that ran.
		    	case BehaveResult.Failure:
					Reset3(agent, sender, data);
		    		return BehaveResult.Failure;
		    }
		    // A Running child keeps idx3 where it is, so the same child resumes on the next tick.
		    return BehaveResult.Running;
		}
		
		/// <summary>
		/// Rewinds to child 0 and resets the children in run order. Each child's rst flag limits
		/// ResetAgent calls to children ticked since their own last reset.
		/// </summary>
		void Reset3(IAgent agent, Tree sender, object data)
		{
			if (!rst3)
				return;
			idx3 = 0;
			Reset0(agent, sender, data);
			Reset1(agent, sender, data);
			Reset4(agent, sender, data);
			Reset2(agent, sender, data);
			Reset5(agent, sender, data);
			rst3 = false;
		}

		/// <summary>
		/// Leaf for EsInter, ID 4. It runs third, through case 2 of the sequence, before
		/// CogerInter.
		/// </summary>
		BehaveResult Tick4(IAgent agent, Tree sender, object data)
		{
			rst4 = true;
            BehaveResult result = sender.TickAgent(agent, 4, init4, sender, string.Empty, 0f, data);
			sender.LastTickedAction = 4;
            init4 = (result != BehaveResult.Running);
		    if (result == BehaveResult.Success)
		    {
		    	Reset4(agent, sender, data);
		    	return BehaveResult.Success;
		    }
		    else if (result == BehaveResult.Failure)
		    {
		    	Reset4(agent, sender, data);
		    	return BehaveResult.Failure;
		    }
		    return BehaveResult.Running;
		}

		/// <summary>
		/// Guarded reset for ID 4. It restores init4 so the next run begins with init.
		/// </summary>
		void Reset4(IAgent agent, Tree sender, object data)
		{
			if (!rst4)
				return;
			init4 = true;
			sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
			rst4 = false;
		}

		/// <summary>
		/// Leaf for ControlExplo, ID 5, the last child. Its Success completes the sequence.
		/// </summary>
		BehaveResult Tick5(IAgent agent, Tree sender, object data)
		{
			rst5 = true;
            BehaveResult result = sender.TickAgent(agent, 5, init5, sender, string.Empty, 0f, data);
			sender.LastTickedAction = 5;
            init5 = (result != BehaveResult.Running);
		    if (result == BehaveResult.Success)
		    {
		    	Reset5(agent, sender, data);
		    	return BehaveResult.Success;
		    }
		    else if (result == BehaveResult.Failure)
		    {
		    	Reset5(agent, sender, data);
		    	return BehaveResult.Failure;
		    }
		    return BehaveResult.Running;
		}

		/// <summary>
		/// Guarded reset for ID 5. It restores init5 so the next run begins with init.
		/// </summary>
		void Reset5(IAgent agent, Tree sender, object data)
		{
			if (!rst5)
				return;
			init5 = true;
			sender.ResetAgent(agent, 5, sender, string.Empty, 0f, data);
			rst5 = false;
		}

		#endregion
	}
}
