/*
 * Binds handler methods found by reflection on any target object to numbered slots of this
 * behaviour tree. ReflectForwards repeats one lookup per action or decorator name. It searches the
 * target's public instance members for an init, a tick and a reset handler, preferring a
 * five-parameter method, then a method taking only a Tree, and for tick and reset, last of all,
 * the getter and setter of a BehaveResult property named after the action. Each handler found is
 * wrapped by Delegate.CreateDelegate in the delegate type that fits where it came from, then
 * passed to SetInitForward, SetTickForward or SetResetForward with that name's index. The lookup
 * locals and flags are shared by every block, so each block clears them before reuse.
 */
using Behave.Runtime;

public partial class BTBTCucarachoC0T0 : Tree
{
    /// <summary>
    /// Overrides the Tree member that binds handlers from target. Every action or decorator name is
    /// handled by an identical block in a fixed order. A block calls SetInitForward, SetTickForward
    /// or SetResetForward only for handlers it actually found, so a name with no matching members
    /// produces no call for its index. Calling this again with another object runs every lookup
    /// afresh against that object's type.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        // A null target returns at once with nothing bound. The guard also keeps target.GetType()
        // below from throwing NullReferenceException.
        if(target != null)
        {
            // The runtime type of target is searched, not the static type of the argument, so
            // public members declared on the concrete class are found.
            System.Type type = target.GetType();
            // init, tick and reset hold the MethodInfo chosen for the current name. Each stays
            // null when no acceptable member exists, and null means that kind of handler is not
            // registered for the name.
            System.Reflection.MethodInfo init, tick, reset;
            // property holds the BehaveResult property looked up by the bare action name. It is
            // only a fallback source for tick and reset, never for init.
            System.Reflection.PropertyInfo property;
            // forwardInit, forwardTick and forwardReset mark that the Tree-only overload was
            // chosen. isTickProperty and isResetProperty mark that a property accessor was chosen.
            // Together they decide which delegate type each handler is wrapped in when it is
            // registered.
            bool forwardInit, forwardTick, forwardReset, isTickProperty, isResetProperty;
            // All five flags start false for the first name. Every later block clears them again,
            // because the same locals carry over from the previous name.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // First choice for init is a public instance InitVeoCeboAction with exactly the
            // parameter list (Tree, string, float, IAgent, object). Because the flags include only
            // Public and Instance, a static or non-public method of that name is never found. An
            // overload with any other parameter list is ignored by this lookup.
            init = type.GetMethod("InitVeoCeboAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            // A match whose return type is anything other than exactly BehaveResult is discarded.
            // This leaves init null so that the Tree-only search below gets its turn.
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // Tick is looked up with the same five parameters and must also return BehaveResult.
            tick = type.GetMethod("TickVeoCeboAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            // The result is dropped the same way as for init, so a TickVeoCeboAction returning
            // void or another type counts as not found.
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // Reset uses the same five parameters but, unlike init and tick, must return void. A
            // ResetVeoCeboAction that returns BehaveResult is rejected here.
            reset = type.GetMethod("ResetVeoCeboAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The shorter overload is tried only when no five-parameter init was accepted. If both
            // overloads exist, the five-parameter one wins and forwardInit stays false.
            if(init == null)
            {
                // Second choice for init is InitVeoCeboAction taking a single Tree parameter.
                init = type.GetMethod("InitVeoCeboAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                // The same return-type rule applies to the short form. On success, forwardInit
                // records the choice so that registration wraps the method as TickForwardShort
                // instead of TickForward.
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only tick is searched only after the five-parameter form failed. Its
            // acceptance is the only thing that sets forwardTick.
            if(tick == null)
            {
                tick = type.GetMethod("TickVeoCeboAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                // Accepting TickVeoCeboAction(Tree) here also means the property getter further
                // down will not be used for tick, since that fallback needs tick still null.
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // Reset's short form is ResetVeoCeboAction(Tree) returning void. When accepted, it
            // sets forwardReset.
            if(reset == null)
            {
                reset = type.GetMethod("ResetVeoCeboAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // Last resort for tick and reset is a public instance property named VeoCeboAction.
            // The returnType argument typeof(BehaveResult) and the empty index list mean only a
            // non-indexed property of exactly that type matches. A property of that name with
            // another type, or an indexer, yields null.
            property = type.GetProperty("VeoCeboAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // The property never supplies init; it only fills tick and reset slots that are still
            // empty after both method searches.
            if(property != null)
            {
                // The getter becomes the tick handler only if neither TickVeoCeboAction overload
                // was accepted, so a method always outranks the property.
                if(tick == null)
                {
                    // GetGetMethod returns null for a property with no public getter. In that case
                    // tick stays null and no tick is registered, even though isTickProperty is set
                    // on the next line.
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                // The setter is used only when no ResetVeoCeboAction overload was accepted.
                if(reset == null)
                {
                    // GetSetMethod returns null for a get-only property, so reset stays null and
                    // no reset is registered. Example: a target whose only match is a get-only
                    // VeoCeboAction property ends with init null, tick set to the getter, and
                    // reset null, so only SetTickForward(1, TickForwardProperty) runs.
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // Index 1 ties the three VeoCeboAction registrations together. Each registration below
            // runs only for a handler that is not null.
            if(init != null)
            {
                // forwardInit picks the delegate type that matches the overload chosen:
                // TickForwardShort for the Tree-only form, TickForward for the five-parameter
                // form. If the method cannot be bound to the delegate type,
                // Delegate.CreateDelegate throws ArgumentException and the names after this one
                // are not processed.
                if(forwardInit)
                    SetInitForward(1, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(1, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // isTickProperty and forwardTick are never both true. The getter is only taken when
            // the Tree-only lookup left tick null, and that lookup is the only place forwardTick
            // is set. So the three branches map one to one onto the three possible sources.
            if(tick != null)
            {
                // Each delegate is closed over target, so every later call runs on that very
                // instance.
                if(isTickProperty)
                    SetTickForward(1, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(1, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(1, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration makes the same three-way choice: the property setter as
            // ResetForwardProperty, the Tree-only method as ResetForwardShort, or the
            // five-parameter method as ResetForward.
            if(reset != null)
            {
                // Worked example: a target with only ResetVeoCeboAction(Tree) returning void for
                // this name gives init null, tick null, and reset set with forwardReset true. Only
                // SetResetForward(1, ResetForwardShort) runs.
                if(isResetProperty)
                    SetResetForward(1, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(1, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(1, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // Clearing the flags before the DestinoCeboAction lookups is required. A forwardTick
            // or isResetProperty still true from VeoCeboAction would otherwise pick the wrong
            // delegate type for index 2. init, tick, reset and property need no clearing, because
            // each is reassigned below before it is read.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // The search for DestinoCeboAction begins again with the five-parameter
            // InitDestinoCeboAction, replacing whatever init held for index 1.
            init = type.GetMethod("InitDestinoCeboAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickDestinoCeboAction is accepted in this form only with the exact five parameter
            // types in this order; a method taking them in another order is not matched.
            tick = type.GetMethod("TickDestinoCeboAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            reset = type.GetMethod("ResetDestinoCeboAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            // Example: a ResetDestinoCeboAction with the five parameters but returning bool is set
            // to null here, and the Tree-only reset search then gets its turn.
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // Precedence for init is five-parameter method, then Tree-only method, then nothing,
            // because init has no property fallback.
            if(init == null)
            {
                init = type.GetMethod("InitDestinoCeboAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // A five-parameter TickDestinoCeboAction already found skips this block, leaving
            // forwardTick false.
            if(tick == null)
            {
                tick = type.GetMethod("TickDestinoCeboAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            if(reset == null)
            {
                reset = type.GetMethod("ResetDestinoCeboAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The DestinoCeboAction property must have type BehaveResult. A property of that name
            // with any other type makes GetProperty return null, and tick and reset then rely on
            // the method lookups alone.
            property = type.GetProperty("DestinoCeboAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Sources can be mixed. With TickDestinoCeboAction(Tree) present and a get/set
            // DestinoCeboAction property, tick comes from the method with forwardTick true, while
            // reset comes from the setter with isResetProperty true.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // Every registration for DestinoCeboAction uses index 2.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(2, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(2, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // The delegate type follows where tick came from: the getter as TickForwardProperty,
            // the Tree-only method as TickForwardShort, otherwise the five-parameter method as
            // TickForward.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(2, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(2, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(2, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // No SetResetForward call happens for index 2 when neither reset method nor a public
            // setter was found.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(2, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(2, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(2, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared again so that the choices made for DestinoCeboAction cannot
            // leak into IrAction at index 3.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // IrAction's init search starts with the full five-parameter signature, as for every
            // name.
            init = type.GetMethod("InitIrAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickIrAction must be public and per instance, so a static TickIrAction is never
            // found.
            tick = type.GetMethod("TickIrAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetIrAction in the five-parameter form is acceptable only with a void return.
            reset = type.GetMethod("ResetIrAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // Only a missing or rejected five-parameter InitIrAction leads to the Tree-only
            // search.
            if(init == null)
            {
                init = type.GetMethod("InitIrAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The short TickIrAction(Tree) is considered only when the full form is absent or
            // returns something other than BehaveResult.
            if(tick == null)
            {
                tick = type.GetMethod("TickIrAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The short ResetIrAction(Tree) is considered only when the full form is absent or
            // does not return void.
            if(reset == null)
            {
                reset = type.GetMethod("ResetIrAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // IrAction as a BehaveResult property is the final fallback for tick and reset.
            property = type.GetProperty("IrAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // If the property exists but both tick and reset were already found as methods,
            // nothing from it is used and both property flags stay false.
            if(property != null)
            {
                // Example: a target with only a get/set IrAction property gets tick from the
                // getter and reset from the setter, so SetTickForward(3, TickForwardProperty) and
                // SetResetForward(3, ResetForwardProperty) run, and no init is registered.
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                // A set-only IrAction property still matches GetProperty, but then GetGetMethod
                // above yields null, so only the reset side can be registered.
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // Index 3 is used for all IrAction registrations.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(3, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(3, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // A tick found here is registered even when no init or reset exists for the same name;
            // each kind is handled independently.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(3, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(3, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(3, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // The reset delegate chosen here is closed over target, like the init and tick
            // delegates.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(3, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(3, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(3, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The five flags are reset before ComerCeboAction; leaving forwardInit true from an
            // earlier name would make a five-parameter InitComerCeboAction be wrapped as
            // TickForwardShort.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitComerCeboAction is sought first with (Tree, string, float, IAgent, object).
            init = type.GetMethod("InitComerCeboAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            // The return type must be BehaveResult exactly, or init is cleared for the fallback
            // search.
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            tick = type.GetMethod("TickComerCeboAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetComerCeboAction must return void; the three kinds differ only in this return
            // rule.
            reset = type.GetMethod("ResetComerCeboAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // If both InitComerCeboAction overloads exist, the five-parameter one was already
            // accepted, so this block is skipped and forwardInit stays false.
            if(init == null)
            {
                init = type.GetMethod("InitComerCeboAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only tick search runs for ComerCeboAction only if tick is still null.
            if(tick == null)
            {
                tick = type.GetMethod("TickComerCeboAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only reset search runs for ComerCeboAction only if reset is still null.
            if(reset == null)
            {
                reset = type.GetMethod("ResetComerCeboAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The ComerCeboAction property is looked up even when all three methods were found; it
            // is then simply unused.
            property = type.GetProperty("ComerCeboAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Only empty tick or reset slots take property accessors, so a method-based handler is
            // never replaced by an accessor.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // Index 4 groups the ComerCeboAction registrations.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(4, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(4, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Worked example: TickComerCeboAction with five parameters plus a get-only
            // ComerCeboAction property gives tick from the method with both tick flags false, so
            // TickForward is used; reset takes the null setter, so no reset call is made.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(4, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(4, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(4, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 4 runs only if some reset source survived the checks.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(4, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(4, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(4, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before VeoPlayerAction at index 5.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitVeoPlayerAction is sought in the five-parameter form first.
            init = type.GetMethod("InitVeoPlayerAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickVeoPlayerAction is sought in the five-parameter form with a BehaveResult return.
            tick = type.GetMethod("TickVeoPlayerAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetVeoPlayerAction is sought in the five-parameter form with a void return.
            reset = type.GetMethod("ResetVeoPlayerAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // Failing that, InitVeoPlayerAction(Tree) is tried, and success sets forwardInit.
            if(init == null)
            {
                init = type.GetMethod("InitVeoPlayerAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickVeoPlayerAction(Tree) is tried only after the longer form failed, and success
            // sets forwardTick.
            if(tick == null)
            {
                tick = type.GetMethod("TickVeoPlayerAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetVeoPlayerAction(Tree) is tried only after the longer form failed, and success
            // sets forwardReset.
            if(reset == null)
            {
                reset = type.GetMethod("ResetVeoPlayerAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // VeoPlayerAction must be a non-indexed property of type BehaveResult to serve as a
            // fallback.
            property = type.GetProperty("VeoPlayerAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: TickVeoPlayerAction(Tree) and ResetVeoPlayerAction(Tree) both found means
            // the property, even if present, contributes nothing.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // The VeoPlayerAction handlers are registered under index 5.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(5, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(5, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Here forwardTick decides between TickForwardShort and TickForward whenever the
            // getter was not used.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(5, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(5, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(5, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Here forwardReset decides between ResetForwardShort and ResetForward whenever the
            // setter was not used.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(5, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(5, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(5, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared again for DestinoPlayerAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitDestinoPlayerAction is sought with the full signature first. The default binder
            // is used, because the binder argument is null.
            init = type.GetMethod("InitDestinoPlayerAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            // A non-BehaveResult init is dropped here.
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            tick = type.GetMethod("TickDestinoPlayerAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetDestinoPlayerAction in full form is kept only if it returns void.
            reset = type.GetMethod("ResetDestinoPlayerAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The shorter InitDestinoPlayerAction(Tree) is the last init candidate; init has no
            // property source.
            if(init == null)
            {
                init = type.GetMethod("InitDestinoPlayerAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickDestinoPlayerAction(Tree) fills tick only when the full form left it null.
            if(tick == null)
            {
                tick = type.GetMethod("TickDestinoPlayerAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetDestinoPlayerAction(Tree) fills reset only when the full form left it null.
            if(reset == null)
            {
                reset = type.GetMethod("ResetDestinoPlayerAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // DestinoPlayerAction, as a property of type BehaveResult, covers whatever tick or
            // reset is still missing.
            property = type.GetProperty("DestinoPlayerAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: no DestinoPlayerAction methods at all and no such property leaves init,
            // tick and reset null, so index 6 receives no registrations.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // All DestinoPlayerAction registrations use index 6.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(6, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(6, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // The tick delegate type is picked by the flags set during the lookups above.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(6, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(6, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(6, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // The reset delegate type is picked by the flags set during the lookups above.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(6, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(6, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(6, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before ApproachAction so that only this name's lookups decide
            // its delegate types.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitApproachAction in the five-parameter form comes first.
            init = type.GetMethod("InitApproachAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickApproachAction in the five-parameter form must return BehaveResult.
            tick = type.GetMethod("TickApproachAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetApproachAction in the five-parameter form must return void.
            reset = type.GetMethod("ResetApproachAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // Only a null init after the first search triggers the Tree-only InitApproachAction
            // lookup.
            if(init == null)
            {
                init = type.GetMethod("InitApproachAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickApproachAction is skipped if the full form succeeded.
            if(tick == null)
            {
                tick = type.GetMethod("TickApproachAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetApproachAction is skipped if the full form succeeded.
            if(reset == null)
            {
                reset = type.GetMethod("ResetApproachAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The ApproachAction property is checked with the same BehaveResult type and empty
            // index list as for every name.
            property = type.GetProperty("ApproachAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a get/set ApproachAction property together with a five-parameter
            // TickApproachAction gives a method tick (TickForward) and a setter reset
            // (ResetForwardProperty) at index 7.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // ApproachAction handlers go to index 7.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(7, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(7, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick for index 7 uses TickForwardProperty, TickForwardShort or TickForward,
            // according to its source.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(7, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(7, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(7, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset for index 7 uses ResetForwardProperty, ResetForwardShort or ResetForward,
            // according to its source.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(7, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(7, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(7, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before WaitAction at index 8.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitWaitAction is sought with the five-parameter signature first.
            init = type.GetMethod("InitWaitAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickWaitAction is sought with the five-parameter signature and a BehaveResult
            // return.
            tick = type.GetMethod("TickWaitAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetWaitAction is sought with the five-parameter signature and a void return.
            reset = type.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The short InitWaitAction(Tree) is tried if no full init was accepted.
            if(init == null)
            {
                init = type.GetMethod("InitWaitAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The short TickWaitAction(Tree) is tried if no full tick was accepted.
            if(tick == null)
            {
                tick = type.GetMethod("TickWaitAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The short ResetWaitAction(Tree) is tried if no full reset was accepted.
            if(reset == null)
            {
                reset = type.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The WaitAction property lookup supplies accessors only for handlers still missing.
            property = type.GetProperty("WaitAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Worked example: a public BehaveResult TickWaitAction(Tree) plus a get-only
            // WaitAction property gives init null, tick from the method with forwardTick true, and
            // reset from the absent setter, so null. Only SetTickForward(8, TickForwardShort)
            // runs.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // WaitAction registrations use index 8.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(8, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(8, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // The order of the branch checks matches the order of precedence: the property getter
            // was the last resort, but its flag is tested first because it excludes the others.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(8, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(8, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(8, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset for WaitAction is registered only with a found method or a public setter.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(8, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(8, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(8, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before VistoNadaAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitVistoNadaAction is sought in the five-parameter form first.
            init = type.GetMethod("InitVistoNadaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickVistoNadaAction is sought in the five-parameter form first.
            tick = type.GetMethod("TickVistoNadaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetVistoNadaAction is sought in the five-parameter form first and must return
            // void.
            reset = type.GetMethod("ResetVistoNadaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The Tree-only InitVistoNadaAction is the fallback for init.
            if(init == null)
            {
                init = type.GetMethod("InitVistoNadaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickVistoNadaAction is the fallback for tick before the property.
            if(tick == null)
            {
                tick = type.GetMethod("TickVistoNadaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetVistoNadaAction is the fallback for reset before the property.
            if(reset == null)
            {
                reset = type.GetMethod("ResetVistoNadaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The VistoNadaAction property, if typed BehaveResult, is the last fallback.
            property = type.GetProperty("VistoNadaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a private TickVistoNadaAction method is never found because of
            // BindingFlags.Public, so a public VistoNadaAction property getter would be used
            // instead.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // VistoNadaAction handlers are registered under index 9.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(9, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(9, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 9.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(9, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(9, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(9, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 9.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(9, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(9, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(9, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before ActualizarVistaAction. Processing order does not follow
            // index order: the previous name used 9 and this one uses 13, while indices 10 to 12
            // are handled further down.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitActualizarVistaAction is sought with the full signature first.
            init = type.GetMethod("InitActualizarVistaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickActualizarVistaAction is sought with the full signature and a BehaveResult
            // return.
            tick = type.GetMethod("TickActualizarVistaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetActualizarVistaAction is sought with the full signature and a void return.
            reset = type.GetMethod("ResetActualizarVistaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The Tree-only InitActualizarVistaAction is tried if init is still null.
            if(init == null)
            {
                init = type.GetMethod("InitActualizarVistaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickActualizarVistaAction is tried if tick is still null.
            if(tick == null)
            {
                tick = type.GetMethod("TickActualizarVistaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetActualizarVistaAction is tried if reset is still null.
            if(reset == null)
            {
                reset = type.GetMethod("ResetActualizarVistaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The ActualizarVistaAction property lookup requires type BehaveResult and no index
            // parameters.
            property = type.GetProperty("ActualizarVistaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a five-parameter InitActualizarVistaAction and an ActualizarVistaAction
            // property with get and set register init as TickForward, tick as TickForwardProperty
            // and reset as ResetForwardProperty, all at index 13.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // ActualizarVistaAction uses index 13 for all three kinds.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(13, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(13, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 13.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(13, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(13, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(13, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 13.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(13, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(13, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(13, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before RedVelAction at index 16.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitRedVelAction is sought in the five-parameter form first.
            init = type.GetMethod("InitRedVelAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickRedVelAction is sought in the five-parameter form first.
            tick = type.GetMethod("TickRedVelAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetRedVelAction is sought in the five-parameter form first.
            reset = type.GetMethod("ResetRedVelAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // Init falls back to InitRedVelAction(Tree) only.
            if(init == null)
            {
                init = type.GetMethod("InitRedVelAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // Tick falls back to TickRedVelAction(Tree), then to the property getter.
            if(tick == null)
            {
                tick = type.GetMethod("TickRedVelAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // Reset falls back to ResetRedVelAction(Tree), then to the property setter.
            if(reset == null)
            {
                reset = type.GetMethod("ResetRedVelAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // A RedVelAction property of type BehaveResult is the last fallback.
            property = type.GetProperty("RedVelAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a five-parameter ResetRedVelAction that returns BehaveResult is rejected.
            // With no Tree-only reset, a get/set RedVelAction property then supplies reset through
            // its setter.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // Index 16 groups the RedVelAction registrations.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(16, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(16, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 16.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(16, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(16, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(16, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 16.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(16, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(16, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(16, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before AcelerarAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitAcelerarAction is sought with five parameters first.
            init = type.GetMethod("InitAcelerarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickAcelerarAction is sought with five parameters first.
            tick = type.GetMethod("TickAcelerarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetAcelerarAction is sought with five parameters first.
            reset = type.GetMethod("ResetAcelerarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // Init's fallback is the Tree-only InitAcelerarAction.
            if(init == null)
            {
                init = type.GetMethod("InitAcelerarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // Tick's first fallback is the Tree-only TickAcelerarAction.
            if(tick == null)
            {
                tick = type.GetMethod("TickAcelerarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // Reset's first fallback is the Tree-only ResetAcelerarAction.
            if(reset == null)
            {
                reset = type.GetMethod("ResetAcelerarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The AcelerarAction property is the last fallback for tick and reset.
            property = type.GetProperty("AcelerarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: TickAcelerarAction(Tree) returning BehaveResult plus ResetAcelerarAction
            // with five parameters returning void gives forwardTick true and forwardReset false,
            // so TickForwardShort and ResetForward are used at index 17.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // AcelerarAction registrations use index 17.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(17, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(17, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 17.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(17, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(17, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(17, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 17.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(17, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(17, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(17, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before DestinoRandomAction at index 23.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitDestinoRandomAction is sought in the full form first.
            init = type.GetMethod("InitDestinoRandomAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickDestinoRandomAction is sought in the full form first.
            tick = type.GetMethod("TickDestinoRandomAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetDestinoRandomAction is sought in the full form first.
            reset = type.GetMethod("ResetDestinoRandomAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The Tree-only InitDestinoRandomAction is the only init fallback.
            if(init == null)
            {
                init = type.GetMethod("InitDestinoRandomAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickDestinoRandomAction comes before the property getter.
            if(tick == null)
            {
                tick = type.GetMethod("TickDestinoRandomAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetDestinoRandomAction comes before the property setter.
            if(reset == null)
            {
                reset = type.GetMethod("ResetDestinoRandomAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // DestinoRandomAction must be a BehaveResult property to be used here.
            property = type.GetProperty("DestinoRandomAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a static TickDestinoRandomAction is not found because of
            // BindingFlags.Instance, so without other candidates tick ends null and index 23 gets
            // no tick.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // DestinoRandomAction registrations use index 23.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(23, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(23, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 23.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(23, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(23, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(23, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 23.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(23, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(23, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(23, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before ParadoAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitParadoAction is sought with five parameters first.
            init = type.GetMethod("InitParadoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickParadoAction is sought with five parameters first.
            tick = type.GetMethod("TickParadoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetParadoAction is sought with five parameters first.
            reset = type.GetMethod("ResetParadoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // InitParadoAction(Tree) is tried when the longer init is missing.
            if(init == null)
            {
                init = type.GetMethod("InitParadoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickParadoAction(Tree) is tried when the longer tick is missing.
            if(tick == null)
            {
                tick = type.GetMethod("TickParadoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetParadoAction(Tree) is tried when the longer reset is missing.
            if(reset == null)
            {
                reset = type.GetMethod("ResetParadoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The ParadoAction property is consulted for any tick or reset still missing.
            property = type.GetProperty("ParadoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a get-only ParadoAction property and a ResetParadoAction(Tree) give tick
            // from the getter and reset from the method, so TickForwardProperty and
            // ResetForwardShort at index 24.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // ParadoAction registrations use index 24.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(24, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(24, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 24.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(24, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(24, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(24, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 24.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(24, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(24, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(24, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before ModoHuidaAction at index 28.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitModoHuidaAction is sought in the five-parameter form first.
            init = type.GetMethod("InitModoHuidaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickModoHuidaAction is sought in the five-parameter form first.
            tick = type.GetMethod("TickModoHuidaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetModoHuidaAction is sought in the five-parameter form first.
            reset = type.GetMethod("ResetModoHuidaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The Tree-only InitModoHuidaAction is tried when needed.
            if(init == null)
            {
                init = type.GetMethod("InitModoHuidaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickModoHuidaAction is tried when needed.
            if(tick == null)
            {
                tick = type.GetMethod("TickModoHuidaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetModoHuidaAction is tried when needed.
            if(reset == null)
            {
                reset = type.GetMethod("ResetModoHuidaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The ModoHuidaAction property is the last source for tick and reset.
            property = type.GetProperty("ModoHuidaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: both TickModoHuidaAction overloads present means the five-parameter one was
            // chosen at the first lookup, forwardTick stays false, and TickForward is used at
            // index 28.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // ModoHuidaAction registrations use index 28.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(28, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(28, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 28.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(28, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(28, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(28, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 28.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(28, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(28, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(28, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before HuirAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitHuirAction is sought with the full signature first.
            init = type.GetMethod("InitHuirAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickHuirAction is sought with the full signature first.
            tick = type.GetMethod("TickHuirAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetHuirAction is sought with the full signature first.
            reset = type.GetMethod("ResetHuirAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The Tree-only InitHuirAction is the init fallback.
            if(init == null)
            {
                init = type.GetMethod("InitHuirAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickHuirAction is the first tick fallback.
            if(tick == null)
            {
                tick = type.GetMethod("TickHuirAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetHuirAction is the first reset fallback.
            if(reset == null)
            {
                reset = type.GetMethod("ResetHuirAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The HuirAction property is the last fallback for tick and reset.
            property = type.GetProperty("HuirAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: an InitHuirAction(Tree) returning void is rejected by the return check, and
            // with no property route for init, index 29 gets no init.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // HuirAction registrations use index 29.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(29, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(29, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 29.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(29, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(29, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(29, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 29.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(29, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(29, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(29, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before PuedopisarAction at index 30.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitPuedopisarAction is sought in the full form first.
            init = type.GetMethod("InitPuedopisarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickPuedopisarAction is sought in the full form first.
            tick = type.GetMethod("TickPuedopisarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetPuedopisarAction is sought in the full form first.
            reset = type.GetMethod("ResetPuedopisarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // Init falls back to InitPuedopisarAction(Tree).
            if(init == null)
            {
                init = type.GetMethod("InitPuedopisarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // Tick falls back to TickPuedopisarAction(Tree).
            if(tick == null)
            {
                tick = type.GetMethod("TickPuedopisarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // Reset falls back to ResetPuedopisarAction(Tree).
            if(reset == null)
            {
                reset = type.GetMethod("ResetPuedopisarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The PuedopisarAction property covers any tick or reset still missing.
            property = type.GetProperty("PuedopisarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: only a five-parameter TickPuedopisarAction exists; the property lookup
            // returns null and only SetTickForward(30, TickForward) runs.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // PuedopisarAction registrations use index 30.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(30, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(30, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 30.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(30, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(30, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(30, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 30.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(30, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(30, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(30, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before PisarAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitPisarAction is sought with five parameters first.
            init = type.GetMethod("InitPisarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickPisarAction is sought with five parameters first.
            tick = type.GetMethod("TickPisarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetPisarAction is sought with five parameters first.
            reset = type.GetMethod("ResetPisarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // InitPisarAction(Tree) is the fallback for init.
            if(init == null)
            {
                init = type.GetMethod("InitPisarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickPisarAction(Tree) is the fallback for tick before the property.
            if(tick == null)
            {
                tick = type.GetMethod("TickPisarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetPisarAction(Tree) is the fallback for reset before the property.
            if(reset == null)
            {
                reset = type.GetMethod("ResetPisarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // A PisarAction property of type BehaveResult is the last fallback.
            property = type.GetProperty("PisarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a PisarAction property typed as bool makes GetProperty return null, so the
            // property branch is skipped entirely for index 31.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // PisarAction registrations use index 31.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(31, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(31, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 31.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(31, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(31, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(31, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 31.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(31, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(31, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(31, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before MeAcuerdoAction at index 32.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitMeAcuerdoAction is sought with the full signature first.
            init = type.GetMethod("InitMeAcuerdoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickMeAcuerdoAction is sought with the full signature first.
            tick = type.GetMethod("TickMeAcuerdoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetMeAcuerdoAction is sought with the full signature first.
            reset = type.GetMethod("ResetMeAcuerdoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // InitMeAcuerdoAction(Tree) is tried if needed.
            if(init == null)
            {
                init = type.GetMethod("InitMeAcuerdoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickMeAcuerdoAction(Tree) is tried if needed.
            if(tick == null)
            {
                tick = type.GetMethod("TickMeAcuerdoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetMeAcuerdoAction(Tree) is tried if needed.
            if(reset == null)
            {
                reset = type.GetMethod("ResetMeAcuerdoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The MeAcuerdoAction property fills the remaining tick or reset.
            property = type.GetProperty("MeAcuerdoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: InitMeAcuerdoAction(Tree) and a get/set MeAcuerdoAction property give
            // TickForwardShort for init, TickForwardProperty for tick and ResetForwardProperty for
            // reset at index 32.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // MeAcuerdoAction registrations use index 32.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(32, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(32, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 32.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(32, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(32, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(32, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 32.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(32, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(32, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(32, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before NoPasoAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitNoPasoAction is sought in the five-parameter form first.
            init = type.GetMethod("InitNoPasoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickNoPasoAction is sought in the five-parameter form first.
            tick = type.GetMethod("TickNoPasoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetNoPasoAction is sought in the five-parameter form first.
            reset = type.GetMethod("ResetNoPasoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The Tree-only InitNoPasoAction is tried next.
            if(init == null)
            {
                init = type.GetMethod("InitNoPasoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickNoPasoAction is tried next.
            if(tick == null)
            {
                tick = type.GetMethod("TickNoPasoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetNoPasoAction is tried next.
            if(reset == null)
            {
                reset = type.GetMethod("ResetNoPasoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The NoPasoAction property is the last fallback.
            property = type.GetProperty("NoPasoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a TickNoPasoAction(Tree, string) overload matches neither searched
            // signature, so it is never picked, and tick can only come from the property getter.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // NoPasoAction registrations use index 33.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(33, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(33, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 33.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(33, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(33, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(33, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 33.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(33, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(33, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(33, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before GirarAction at index 34.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitGirarAction is sought with five parameters first.
            init = type.GetMethod("InitGirarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickGirarAction is sought with five parameters first.
            tick = type.GetMethod("TickGirarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetGirarAction is sought with five parameters first.
            reset = type.GetMethod("ResetGirarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // InitGirarAction(Tree) is the init fallback.
            if(init == null)
            {
                init = type.GetMethod("InitGirarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickGirarAction(Tree) is the first tick fallback.
            if(tick == null)
            {
                tick = type.GetMethod("TickGirarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetGirarAction(Tree) is the first reset fallback.
            if(reset == null)
            {
                reset = type.GetMethod("ResetGirarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The GirarAction property is the last fallback.
            property = type.GetProperty("GirarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a set-only GirarAction property with no tick or reset methods gives tick
            // null from GetGetMethod and reset from the setter, so only SetResetForward(34,
            // ResetForwardProperty) runs.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // GirarAction registrations use index 34.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(34, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(34, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 34.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(34, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(34, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(34, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 34.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(34, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(34, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(34, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before VeoTrampaAction, which uses index 10 even though it
            // comes after index 34.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitVeoTrampaAction is sought in the full form first.
            init = type.GetMethod("InitVeoTrampaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickVeoTrampaAction is sought in the full form first.
            tick = type.GetMethod("TickVeoTrampaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetVeoTrampaAction is sought in the full form first.
            reset = type.GetMethod("ResetVeoTrampaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The Tree-only InitVeoTrampaAction is tried if needed.
            if(init == null)
            {
                init = type.GetMethod("InitVeoTrampaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickVeoTrampaAction is tried if needed.
            if(tick == null)
            {
                tick = type.GetMethod("TickVeoTrampaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetVeoTrampaAction is tried if needed.
            if(reset == null)
            {
                reset = type.GetMethod("ResetVeoTrampaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The VeoTrampaAction property is the last fallback.
            property = type.GetProperty("VeoTrampaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: five-parameter init, tick and reset methods all found means the property is
            // ignored, every flag stays false, and TickForward, TickForward and ResetForward are
            // registered at index 10.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // VeoTrampaAction registrations use index 10.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(10, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(10, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 10.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(10, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(10, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(10, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 10.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(10, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(10, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(10, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before DecidirTrampaAction at index 11.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitDecidirTrampaAction is sought with the full signature first.
            init = type.GetMethod("InitDecidirTrampaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickDecidirTrampaAction is sought with the full signature first.
            tick = type.GetMethod("TickDecidirTrampaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetDecidirTrampaAction is sought with the full signature first.
            reset = type.GetMethod("ResetDecidirTrampaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The Tree-only InitDecidirTrampaAction is tried next.
            if(init == null)
            {
                init = type.GetMethod("InitDecidirTrampaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickDecidirTrampaAction is tried next.
            if(tick == null)
            {
                tick = type.GetMethod("TickDecidirTrampaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetDecidirTrampaAction is tried next.
            if(reset == null)
            {
                reset = type.GetMethod("ResetDecidirTrampaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The DecidirTrampaAction property is the last fallback.
            property = type.GetProperty("DecidirTrampaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a TickDecidirTrampaAction(Tree) and a get/set property give a method tick
            // and a setter reset, so TickForwardShort and ResetForwardProperty at index 11.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // DecidirTrampaAction registrations use index 11.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(11, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(11, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 11.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(11, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(11, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(11, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 11.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(11, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(11, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(11, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before ActualizarRutaAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitActualizarRutaAction is sought with five parameters first.
            init = type.GetMethod("InitActualizarRutaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickActualizarRutaAction is sought with five parameters first.
            tick = type.GetMethod("TickActualizarRutaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetActualizarRutaAction is sought with five parameters first.
            reset = type.GetMethod("ResetActualizarRutaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // InitActualizarRutaAction(Tree) is the init fallback.
            if(init == null)
            {
                init = type.GetMethod("InitActualizarRutaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickActualizarRutaAction(Tree) is the first tick fallback.
            if(tick == null)
            {
                tick = type.GetMethod("TickActualizarRutaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetActualizarRutaAction(Tree) is the first reset fallback.
            if(reset == null)
            {
                reset = type.GetMethod("ResetActualizarRutaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The ActualizarRutaAction property is the last fallback.
            property = type.GetProperty("ActualizarRutaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: with no ActualizarRutaAction members of any kind, every lookup yields null
            // and index 12 gets no calls.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // ActualizarRutaAction registrations use index 12.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(12, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(12, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 12.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(12, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(12, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(12, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 12.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(12, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(12, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(12, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before IsSoundAction at index 14.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitIsSoundAction is sought in the five-parameter form first.
            init = type.GetMethod("InitIsSoundAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickIsSoundAction is sought in the five-parameter form first.
            tick = type.GetMethod("TickIsSoundAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetIsSoundAction is sought in the five-parameter form first.
            reset = type.GetMethod("ResetIsSoundAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The Tree-only InitIsSoundAction is the init fallback.
            if(init == null)
            {
                init = type.GetMethod("InitIsSoundAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickIsSoundAction is the first tick fallback.
            if(tick == null)
            {
                tick = type.GetMethod("TickIsSoundAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetIsSoundAction is the first reset fallback.
            if(reset == null)
            {
                reset = type.GetMethod("ResetIsSoundAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The IsSoundAction property is the last fallback.
            property = type.GetProperty("IsSoundAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a get-only IsSoundAction property alone yields a TickForwardProperty
            // registration at index 14 and nothing for init or reset.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // IsSoundAction registrations use index 14.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(14, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(14, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 14.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(14, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(14, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(14, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 14.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(14, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(14, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(14, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before DecidirSonidoAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitDecidirSonidoAction is sought with the full signature first.
            init = type.GetMethod("InitDecidirSonidoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickDecidirSonidoAction is sought with the full signature first.
            tick = type.GetMethod("TickDecidirSonidoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetDecidirSonidoAction is sought with the full signature first.
            reset = type.GetMethod("ResetDecidirSonidoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // InitDecidirSonidoAction(Tree) is tried next.
            if(init == null)
            {
                init = type.GetMethod("InitDecidirSonidoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickDecidirSonidoAction(Tree) is tried next.
            if(tick == null)
            {
                tick = type.GetMethod("TickDecidirSonidoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetDecidirSonidoAction(Tree) is tried next.
            if(reset == null)
            {
                reset = type.GetMethod("ResetDecidirSonidoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The DecidirSonidoAction property is the last fallback.
            property = type.GetProperty("DecidirSonidoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: ResetDecidirSonidoAction(Tree) found sets forwardReset, so the property
            // setter is not taken even if it exists.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // DecidirSonidoAction registrations use index 15.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(15, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(15, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 15.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(15, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(15, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(15, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 15.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(15, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(15, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(15, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before EnDistanciaAction at index 18.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitEnDistanciaAction is sought in the full form first.
            init = type.GetMethod("InitEnDistanciaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickEnDistanciaAction is sought in the full form first.
            tick = type.GetMethod("TickEnDistanciaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetEnDistanciaAction is sought in the full form first.
            reset = type.GetMethod("ResetEnDistanciaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The Tree-only InitEnDistanciaAction is tried next.
            if(init == null)
            {
                init = type.GetMethod("InitEnDistanciaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickEnDistanciaAction is tried next.
            if(tick == null)
            {
                tick = type.GetMethod("TickEnDistanciaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetEnDistanciaAction is tried next.
            if(reset == null)
            {
                reset = type.GetMethod("ResetEnDistanciaAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The EnDistanciaAction property is the last fallback.
            property = type.GetProperty("EnDistanciaAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a five-parameter TickEnDistanciaAction returning bool is rejected, so a
            // BehaveResult EnDistanciaAction getter can still supply tick.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // EnDistanciaAction registrations use index 18.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(18, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(18, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 18.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(18, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(18, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(18, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 18.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(18, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(18, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(18, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before AtacarAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitAtacarAction is sought with five parameters first.
            init = type.GetMethod("InitAtacarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickAtacarAction is sought with five parameters first.
            tick = type.GetMethod("TickAtacarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetAtacarAction is sought with five parameters first.
            reset = type.GetMethod("ResetAtacarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // InitAtacarAction(Tree) is the init fallback.
            if(init == null)
            {
                init = type.GetMethod("InitAtacarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickAtacarAction(Tree) is the first tick fallback.
            if(tick == null)
            {
                tick = type.GetMethod("TickAtacarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetAtacarAction(Tree) is the first reset fallback.
            if(reset == null)
            {
                reset = type.GetMethod("ResetAtacarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The AtacarAction property is the last fallback.
            property = type.GetProperty("AtacarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: InitAtacarAction and TickAtacarAction in five-parameter form, with no reset
            // source, register two handlers at index 19 and no reset.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // AtacarAction registrations use index 19.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(19, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(19, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 19.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(19, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(19, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(19, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 19.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(19, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(19, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(19, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before EsperarAction at index 20.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitEsperarAction is sought in the five-parameter form first.
            init = type.GetMethod("InitEsperarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickEsperarAction is sought in the five-parameter form first.
            tick = type.GetMethod("TickEsperarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetEsperarAction is sought in the five-parameter form first.
            reset = type.GetMethod("ResetEsperarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The Tree-only InitEsperarAction is tried next.
            if(init == null)
            {
                init = type.GetMethod("InitEsperarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickEsperarAction is tried next.
            if(tick == null)
            {
                tick = type.GetMethod("TickEsperarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetEsperarAction is tried next.
            if(reset == null)
            {
                reset = type.GetMethod("ResetEsperarAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The EsperarAction property is the last fallback.
            property = type.GetProperty("EsperarAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: TickEsperarAction(Tree) and a get/set EsperarAction property give tick from
            // the method and reset from the setter, since only the reset slot was empty.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // EsperarAction registrations use index 20.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(20, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(20, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 20.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(20, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(20, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(20, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 20.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(20, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(20, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(20, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before TrueAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitTrueAction is sought with the full signature first.
            init = type.GetMethod("InitTrueAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickTrueAction is sought with the full signature first.
            tick = type.GetMethod("TickTrueAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetTrueAction is sought with the full signature first.
            reset = type.GetMethod("ResetTrueAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // InitTrueAction(Tree) is tried next.
            if(init == null)
            {
                init = type.GetMethod("InitTrueAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickTrueAction(Tree) is tried next.
            if(tick == null)
            {
                tick = type.GetMethod("TickTrueAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetTrueAction(Tree) is tried next.
            if(reset == null)
            {
                reset = type.GetMethod("ResetTrueAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The TrueAction property is the last fallback.
            property = type.GetProperty("TrueAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a get-only TrueAction property is enough to give index 21 a tick through
            // TickForwardProperty.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // TrueAction registrations use index 21.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(21, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(21, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 21.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(21, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(21, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(21, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 21.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(21, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(21, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(21, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before DanoAction at index 22.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitDanoAction is sought with five parameters first.
            init = type.GetMethod("InitDanoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickDanoAction is sought with five parameters first.
            tick = type.GetMethod("TickDanoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetDanoAction is sought with five parameters first.
            reset = type.GetMethod("ResetDanoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // InitDanoAction(Tree) is the init fallback.
            if(init == null)
            {
                init = type.GetMethod("InitDanoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickDanoAction(Tree) is the first tick fallback.
            if(tick == null)
            {
                tick = type.GetMethod("TickDanoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetDanoAction(Tree) is the first reset fallback.
            if(reset == null)
            {
                reset = type.GetMethod("ResetDanoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The DanoAction property is the last fallback.
            property = type.GetProperty("DanoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: InitDanoAction(Tree) alone registers SetInitForward(22, TickForwardShort)
            // and nothing else.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // DanoAction registrations use index 22.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(22, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(22, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 22.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(22, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(22, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(22, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 22.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(22, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(22, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(22, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before StuneadoAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitStuneadoAction is sought in the full form first.
            init = type.GetMethod("InitStuneadoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickStuneadoAction is sought in the full form first.
            tick = type.GetMethod("TickStuneadoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetStuneadoAction is sought in the full form first.
            reset = type.GetMethod("ResetStuneadoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // The Tree-only InitStuneadoAction is tried next.
            if(init == null)
            {
                init = type.GetMethod("InitStuneadoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // The Tree-only TickStuneadoAction is tried next.
            if(tick == null)
            {
                tick = type.GetMethod("TickStuneadoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // The Tree-only ResetStuneadoAction is tried next.
            if(reset == null)
            {
                reset = type.GetMethod("ResetStuneadoAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The StuneadoAction property is the last fallback.
            property = type.GetProperty("StuneadoAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a non-public StuneadoAction property is not found because of
            // BindingFlags.Public, so only method handlers can be registered for index 25.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // StuneadoAction registrations use index 25.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(25, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(25, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 25.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(25, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(25, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(25, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 25.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(25, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(25, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(25, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before PararAction at index 26.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitPararAction is sought with the full signature first.
            init = type.GetMethod("InitPararAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickPararAction is sought with the full signature first.
            tick = type.GetMethod("TickPararAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetPararAction is sought with the full signature first.
            reset = type.GetMethod("ResetPararAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // InitPararAction(Tree) is tried next.
            if(init == null)
            {
                init = type.GetMethod("InitPararAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickPararAction(Tree) is tried next.
            if(tick == null)
            {
                tick = type.GetMethod("TickPararAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetPararAction(Tree) is tried next.
            if(reset == null)
            {
                reset = type.GetMethod("ResetPararAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The PararAction property is the last fallback.
            property = type.GetProperty("PararAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: ResetPararAction(Tree) returning void gives forwardReset true, so
            // ResetForwardShort is used at index 26.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // PararAction registrations use index 26.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(26, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(26, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 26.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(26, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(26, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(26, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 26.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(26, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(26, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(26, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before InvocarDesStunAction.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitInvocarDesStunAction is sought with five parameters first.
            init = type.GetMethod("InitInvocarDesStunAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickInvocarDesStunAction is sought with five parameters first.
            tick = type.GetMethod("TickInvocarDesStunAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetInvocarDesStunAction is sought with five parameters first.
            reset = type.GetMethod("ResetInvocarDesStunAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // InitInvocarDesStunAction(Tree) is the init fallback.
            if(init == null)
            {
                init = type.GetMethod("InitInvocarDesStunAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickInvocarDesStunAction(Tree) is the first tick fallback.
            if(tick == null)
            {
                tick = type.GetMethod("TickInvocarDesStunAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetInvocarDesStunAction(Tree) is the first reset fallback.
            if(reset == null)
            {
                reset = type.GetMethod("ResetInvocarDesStunAction", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The InvocarDesStunAction property is the last fallback.
            property = type.GetProperty("InvocarDesStunAction", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a five-parameter TickInvocarDesStunAction together with a get-only property
            // leaves the getter unused and reset null.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // InvocarDesStunAction registrations use index 27.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(27, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(27, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 27.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(27, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(27, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(27, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 27.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(27, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(27, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(27, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
            // The flags are cleared before the last name, RepeatDecorator. It is named as a
            // decorator rather than an action, yet it goes through the same three lookups.
            forwardInit = false;
            forwardTick = false;
            forwardReset = false;
            isTickProperty = false;
            isResetProperty = false;
            // InitRepeatDecorator is sought with the full signature first.
            init = type.GetMethod("InitRepeatDecorator", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(init == null || init.ReturnType != typeof(BehaveResult))
                init = null;
            // TickRepeatDecorator is sought with the full signature first.
            tick = type.GetMethod("TickRepeatDecorator", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(tick == null || tick.ReturnType != typeof(BehaveResult))
                tick = null;
            // ResetRepeatDecorator is sought with the full signature first.
            reset = type.GetMethod("ResetRepeatDecorator", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                new System.Type[] {typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, 
                null);
            if(reset == null || reset.ReturnType != typeof(void))
                reset = null;
            // InitRepeatDecorator(Tree) is tried next.
            if(init == null)
            {
                init = type.GetMethod("InitRepeatDecorator", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(init == null || init.ReturnType != typeof(BehaveResult))
                    init = null;
                else
                    forwardInit = true;
            }
            // TickRepeatDecorator(Tree) is tried next.
            if(tick == null)
            {
                tick = type.GetMethod("TickRepeatDecorator", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(tick == null || tick.ReturnType != typeof(BehaveResult))
                    tick = null;
                else
                    forwardTick = true;
            }
            // ResetRepeatDecorator(Tree) is tried next.
            if(reset == null)
            {
                reset = type.GetMethod("ResetRepeatDecorator", System.Reflection.BindingFlags.Public | 
                    System.Reflection.BindingFlags.Instance | 
                    System.Reflection.BindingFlags.InvokeMethod, 
                    null,
                    new System.Type[] {typeof(Tree)}, 
                    null);
                if(reset == null || reset.ReturnType != typeof(void))
                    reset = null;
                else
                    forwardReset = true;
            }
            // The RepeatDecorator property is the last fallback for tick and reset.
            property = type.GetProperty("RepeatDecorator", System.Reflection.BindingFlags.Public | 
                System.Reflection.BindingFlags.Instance | 
                System.Reflection.BindingFlags.InvokeMethod, 
                null,
                typeof(BehaveResult),
                new System.Type[] { }, 
                null);
            // Example: a get/set RepeatDecorator property alone registers TickForwardProperty and
            // ResetForwardProperty at index 36.
            if(property != null)
            {
                if(tick == null)
                {
                    tick = property.GetGetMethod();
                    isTickProperty = true;
                }
                if(reset == null)
                {
                    reset = property.GetSetMethod();
                    isResetProperty = true;
                }
            }
            // RepeatDecorator registrations use index 36, the highest index used in this method.
            if(init != null)
            {
                if(forwardInit)
                    SetInitForward(36, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                else
                    SetInitForward(36, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }
            // Tick registration for index 36.
            if(tick != null)
            {
                if(isTickProperty)
                    SetTickForward(36, (Behave.Runtime.TickForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                else if(forwardTick)
                    SetTickForward(36, (Behave.Runtime.TickForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                else
                    SetTickForward(36, (Behave.Runtime.TickForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }
            // Reset registration for index 36, the final call this method can make.
            if(reset != null)
            {
                if(isResetProperty)
                    SetResetForward(36, (Behave.Runtime.ResetForwardProperty) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(forwardReset)
                    SetResetForward(36, (Behave.Runtime.ResetForwardShort) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else
                    SetResetForward(36, (Behave.Runtime.ResetForward) System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
            }
        }
    }
}
