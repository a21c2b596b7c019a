/*
 * Binds behaviour-tree action callbacks that live on an arbitrary target object to this tree,
 * using reflection. ReflectForwards reads the target's runtime type once and then walks 24 action
 * names in a fixed order, from VeoTrampa to Acelerar. For each name it searches for public
 * instance Init, Tick and Reset members in a set priority: first the five-argument method, then
 * the one-argument (Tree) method, then, for Tick and Reset only, a BehaveResult property named
 * after the action. Each member that survives is wrapped by Delegate.CreateDelegate in the
 * delegate type that fits its shape. The delegate is then passed to SetInitForward, SetTickForward
 * or SetResetForward under an integer index; the 24 actions use each index from 1 to 24 exactly
 * once, in non-sequential order. Five shape flags are shared by all the actions and are cleared
 * before every action after the first.
 */
using UnityEngine;
using Behave.Runtime;

public partial class BTBTCucarachoC0T1 : Tree 
{
    /// <summary>
    /// Receives the object whose public members back this tree's actions, and returns nothing. An
    /// action name with no matching member gets no call to the Set*Forward methods, so whatever is
    /// held under that index is left as this method found it. Lookups go by name and parameter
    /// types, so renaming a handler on the target or changing its parameters quietly drops that
    /// binding. No exception is caught here: if CreateDelegate throws for one action, the actions
    /// after it are not processed, while those already handled stay registered.
    /// </summary>
    public override void ReflectForwards (object target) 
    {
        // A null target skips the whole body, so no lookups run and no delegates are registered.
        if (target != null)
        {
            // Uses the runtime type, so handlers declared on whatever subclass was actually passed
            // are found. Because DeclaredOnly is not among the flags, public instance members
            // inherited from base classes are found as well.
            System.Type tt = target.GetType();
            // Holds the Init handler for the current action. The first lookup of each action
            // reassigns it, so a method found for one action never carries over to the next.
            System.Reflection.MethodInfo init;
            // Holds the Tick handler for the current action. If neither method shape is found, it
            // may instead be set to the getter of the action's BehaveResult property.
            System.Reflection.MethodInfo tick;
            // Holds the Reset handler for the current action. If no Reset method is found, it may
            // instead be set to the property's setter, which returns void just as Reset methods
            // are required to.
            System.Reflection.MethodInfo reset;
            // Holds the action's BehaveResult property. It is looked up only after both method
            // shapes and is reassigned for every action.
            System.Reflection.PropertyInfo prop;
            // True only when Init came from the one-argument (Tree) overload. It makes the Init
            // delegate a TickForwardShort instead of a TickForward.
            bool isInitShort = false;
            // True only when Tick came from the one-argument overload, which selects
            // TickForwardShort. It can never be true together with isTickProp for the same action,
            // because the property is consulted only while tick is still null.
            bool isTickShort = false;
            // True only when Reset came from the one-argument overload, which selects
            // ResetForwardShort instead of ResetForward.
            bool isResetShort = false;
            // True when Tick falls back to the property getter. It is tested first when the Tick
            // delegate is built, so the getter is wrapped as TickForwardProperty.
            bool isTickProp = false;
            // True when Reset falls back to the property setter, which is then wrapped as
            // ResetForwardProperty.
            bool isResetProp = false;
            // First attempt for VeoTrampa: a public instance InitVeoTrampaAction taking (Tree,
            // string, float, IAgent, object). GetMethod returns null when no overload fits these
            // parameter types, and that null leads to the one-argument retry further down.
            init =  tt.GetMethod("InitVeoTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            // Name and parameters are not enough; a match whose return type is not BehaveResult is
            // discarded. For example, a five-argument InitVeoTrampaAction returning bool is
            // dropped here, and an InitVeoTrampaAction(Tree) returning BehaveResult is used
            // instead if the target has one.
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                // Setting it to null makes a wrongly typed method count as missing, so only a
                // method returning BehaveResult reaches CreateDelegate for Init.
                init = null;
            }
            // Looks up TickVeoTrampaAction with the same five parameter types as Init. When the
            // long form exists, it wins over both the short form and the property.
            tick =  tt.GetMethod("TickVeoTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            // Tick follows the same rule as Init: the method must return BehaveResult.
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Reset takes the same five parameter types but is held to a different return rule
            // below.
            reset =  tt.GetMethod("ResetVeoTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            // Reset must return void; a ResetVeoTrampaAction returning any value, BehaveResult
            // included, is treated as not found.
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // The retry runs only when the five-argument Init was missing or rejected. When both
            // overloads exist, the long one is always chosen and isInitShort stays false.
            if(init == null)
            {
                // Second attempt: InitVeoTrampaAction with the single parameter type Tree.
                init =  tt.GetMethod("InitVeoTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                // The short overload must also return BehaveResult.
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                // The delegate type is chosen from this flag, not from the MethodInfo itself. If
                // the flag and the method disagreed, CreateDelegate would be handed a method whose
                // parameters do not match the delegate type, and it throws ArgumentException in
                // that case.
                isInitShort = init != null;
            }
            // Tick gets the same one-argument retry, only when the five-argument Tick was missing
            // or returned the wrong type.
            if(tick == null)
            {
                tick =  tt.GetMethod("TickVeoTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                // Besides choosing TickForwardShort, a non-null tick here also keeps the property
                // branch below from replacing it, since that branch acts only when tick is null.
                isTickShort = tick != null;
            }
            // Reset retry with the single Tree parameter, still requiring a void return.
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetVeoTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                // When true, the Reset delegate will be built as ResetForwardShort.
                isResetShort = reset != null;
            }
            // Last resort for Tick and Reset: a public instance property VeoTrampaAction of type
            // BehaveResult. The empty Type array means only a non-indexed property matches. Init
            // has no property form.
            prop = tt.GetProperty("VeoTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            // When no such property exists, tick and reset keep whatever the method lookups
            // produced, which may be null.
            if(prop != null)
            {
                // The getter stands in for Tick only when neither method shape was found, so a
                // TickVeoTrampaAction method always takes priority over the property.
                if(tick == null)
                {
                    // GetGetMethod returns only a public getter. For a setter-only property, or
                    // one whose getter is not public, it yields null; isTickProp is set anyway,
                    // but the null check before registration then skips Tick.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                // This decision is independent of Tick's. A target with only a public
                // VeoTrampaAction { get; set; } therefore supplies both handlers: the getter for
                // Tick and the setter for Reset.
                if(reset == null)
                {
                    // GetSetMethod yields null for a read-only property or a non-public setter,
                    // and Reset then stays unbound.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for VeoTrampa is registered under index 10, the same index that Tick and Reset
            // use below.
            if(init != null)
            {
                 // Init shares its delegate types with Tick, TickForwardShort for the (Tree)
                 // overload and TickForward for the long one, because Init and Tick methods are
                 // held to the same parameter and return rules. The delegate is bound to target,
                 // so it keeps a reference to that object.
                 if(isInitShort)  SetInitForward(10, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(10, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick is registered under index 10. The property, short and long cases exclude one
            // another, so exactly one branch matches the way tick was found.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(10, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(10, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(10, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset is registered under index 10. The setter becomes a ResetForwardProperty, the
            // (Tree) overload a ResetForwardShort, and the five-argument method a ResetForward.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(10, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(10, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(10, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // The five flags still hold what the VeoTrampa lookups set, so they must be cleared
            // before DecidirTrampa. Otherwise, if VeoTrampa's Tick came from its property,
            // isTickProp would still be true, and a five-argument TickDecidirTrampaAction would be
            // wrapped as TickForwardProperty rather than TickForward. The MethodInfo and
            // PropertyInfo locals need no clearing, because the lookups below reassign them.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Tries the five-argument InitDecidirTrampaAction first. Names are compared
            // case-sensitively because IgnoreCase is not among the flags, so a method spelled
            // initDecidirTrampaAction would not be found.
            init =  tt.GetMethod("InitDecidirTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            // A wrong return type counts as not found here, which lets the one-argument overload
            // be tried next.
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Looks up TickDecidirTrampaAction in its five-argument form.
            tick =  tt.GetMethod("TickDecidirTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Looks up ResetDecidirTrampaAction in its five-argument form; it is accepted only
            // with a void return.
            reset =  tt.GetMethod("ResetDecidirTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Reached only when the long Init is missing or rejected. isInitShort was cleared
            // above, so it ends true only if the (Tree) overload is found now.
            if(init == null)
            {
                init =  tt.GetMethod("InitDecidirTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick gets the same one-argument retry.
            if(tick == null)
            {
                tick =  tt.GetMethod("TickDecidirTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retries in the same way, still requiring void.
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetDecidirTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the property DecidirTrampaAction of type BehaveResult. A property of that
            // name with a different type does not match, and prop stays null.
            prop = tt.GetProperty("DecidirTrampaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is taken only because no Tick method of either shape was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is taken only because no Reset method of either shape was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for DecidirTrampa is registered under index 11.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(11, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(11, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick is registered under index 11, with its delegate type picked by isTickProp
            // first, then isTickShort.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(11, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(11, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(11, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset is registered under index 11.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(11, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(11, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(11, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Cleared again so the shapes found for DecidirTrampa cannot leak into ActualizarRuta.
            // For example, a leftover true isResetShort would wrap a five-argument
            // ResetActualizarRutaAction as ResetForwardShort.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Init lookup for ActualizarRuta. Only public instance methods qualify, so a private
            // or static InitActualizarRutaAction is never bound.
            init =  tt.GetMethod("InitActualizarRutaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            // Init must return BehaveResult to be kept.
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Looks up TickActualizarRutaAction in its five-argument form.
            tick =  tt.GetMethod("TickActualizarRutaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Looks up ResetActualizarRutaAction in its five-argument form; it must return void.
            reset =  tt.GetMethod("ResetActualizarRutaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init falls back to the (Tree) overload only if nothing survived the first lookup.
            if(init == null)
            {
                init =  tt.GetMethod("InitActualizarRutaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                // Worked case: the target declares only InitActualizarRutaAction(Tree) returning
                // BehaveResult. The first lookup gives null, this one succeeds, isInitShort
                // becomes true, and the delegate below is built as TickForwardShort.
                isInitShort = init != null;
            }
            // The Tick retry is reached only with a null tick.
            if(tick == null)
            {
                tick =  tt.GetMethod("TickActualizarRutaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // The Reset retry is reached only with a null reset.
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetActualizarRutaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // The ActualizarRutaAction property is consulted last, for whichever of Tick and Reset
            // is still missing.
            prop = tt.GetProperty("ActualizarRutaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter becomes Tick only when no TickActualizarRutaAction exists in
                    // either shape.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter becomes Reset only when no ResetActualizarRutaAction exists in
                    // either shape.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for ActualizarRuta is registered under index 12.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(12, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(12, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for ActualizarRuta is registered under index 12.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(12, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(12, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(12, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for ActualizarRuta is registered under index 12.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(12, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(12, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(12, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Flags are reset to false before Approach, so each choice below depends only on
            // Approach's own members.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitApproachAction lookup.
            init =  tt.GetMethod("InitApproachAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickApproachAction lookup.
            tick =  tt.GetMethod("TickApproachAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetApproachAction lookup.
            reset =  tt.GetMethod("ResetApproachAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            // For example, a ResetApproachAction returning BehaveResult is rejected here, because
            // Reset methods must return void.
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retries with the (Tree) overload.
            if(init == null)
            {
                init =  tt.GetMethod("InitApproachAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retries with the (Tree) overload.
            if(tick == null)
            {
                tick =  tt.GetMethod("TickApproachAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retries with the (Tree) overload.
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetApproachAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Worked case: the target exposes only a read-only public ApproachAction property of
            // type BehaveResult. tick and reset are both null at this point, so the getter becomes
            // tick with isTickProp set. GetSetMethod returns null, so reset stays null, and
            // SetTickForward is the only Set*Forward call made with index 7 for this action.
            prop = tt.GetProperty("ApproachAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                // The getter is used only while no Tick method was found.
                if(tick == null)
                {
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                // The setter is used only while no Reset method was found.
                if(reset == null)
                {
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Approach uses index 7, although it is the fourth action processed; registration
            // order does not follow index order.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(7, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(7, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for Approach is registered under index 7.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(7, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(7, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(7, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for Approach is registered under index 7.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(7, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(7, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(7, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before IsSound.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitIsSoundAction lookup.
            init =  tt.GetMethod("InitIsSoundAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickIsSoundAction lookup.
            tick =  tt.GetMethod("TickIsSoundAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetIsSoundAction lookup, accepted only with a void return.
            reset =  tt.GetMethod("ResetIsSoundAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init falls back to InitIsSoundAction(Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitIsSoundAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Worked case: the target has both TickIsSoundAction(Tree) and an IsSoundAction
            // property. This lookup finds the method and isTickShort becomes true, so the getter
            // is never considered for Tick.
            if(tick == null)
            {
                tick =  tt.GetMethod("TickIsSoundAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset falls back to ResetIsSoundAction(Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetIsSoundAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the IsSoundAction property. Even when Tick came from a method, the setter
            // can still supply Reset, because the two decisions are independent.
            prop = tt.GetProperty("IsSoundAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                // Skipped whenever one of the method lookups already filled tick.
                if(tick == null)
                {
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                // The setter is taken when no ResetIsSoundAction of either shape exists.
                if(reset == null)
                {
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for IsSound is registered under index 14.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(14, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(14, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for IsSound is registered under index 14.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(14, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(14, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(14, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for IsSound is registered under index 14.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(14, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(14, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(14, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before DecidirSonido.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitDecidirSonidoAction lookup.
            init =  tt.GetMethod("InitDecidirSonidoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickDecidirSonidoAction lookup.
            tick =  tt.GetMethod("TickDecidirSonidoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Worked case: the target has both ResetDecidirSonidoAction(Tree, string, float,
            // IAgent, object) and ResetDecidirSonidoAction(Tree), each returning void. This lookup
            // finds the long one, so the retry below is skipped and Reset is registered as a
            // ResetForward.
            reset =  tt.GetMethod("ResetDecidirSonidoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init is retried with the (Tree) overload only if still null.
            if(init == null)
            {
                init =  tt.GetMethod("InitDecidirSonidoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick is retried with the (Tree) overload only if still null.
            if(tick == null)
            {
                tick =  tt.GetMethod("TickDecidirSonidoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset is retried with the (Tree) overload only if still null.
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetDecidirSonidoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the DecidirSonidoAction property of type BehaveResult.
            prop = tt.GetProperty("DecidirSonidoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter becomes Tick only when no method supplied it.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter becomes Reset only when no method supplied it.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for DecidirSonido is registered under index 15.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(15, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(15, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for DecidirSonido is registered under index 15.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(15, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(15, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(15, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for DecidirSonido is registered under index 15.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(15, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(15, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(15, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before EnDistancia.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitEnDistanciaAction lookup.
            init =  tt.GetMethod("InitEnDistanciaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickEnDistanciaAction lookup.
            tick =  tt.GetMethod("TickEnDistanciaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetEnDistanciaAction lookup.
            reset =  tt.GetMethod("ResetEnDistanciaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitEnDistanciaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickEnDistanciaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetEnDistanciaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Worked case: a target with no EnDistancia members at all. Every method lookup
            // returns null, prop is null too, all three null checks below fail, and nothing is
            // registered under index 18.
            prop = tt.GetProperty("EnDistanciaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                // Getter fallback for Tick.
                if(tick == null)
                {
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                // Setter fallback for Reset.
                if(reset == null)
                {
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for EnDistancia is registered under index 18.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(18, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(18, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for EnDistancia is registered under index 18.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(18, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(18, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(18, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for EnDistancia is registered under index 18.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(18, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(18, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(18, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before Atacar.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitAtacarAction lookup.
            init =  tt.GetMethod("InitAtacarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            // Worked case: a five-argument InitAtacarAction declared void is found by name but
            // dropped here. If InitAtacarAction(Tree) returning BehaveResult also exists, the
            // retry picks it up and isInitShort becomes true.
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickAtacarAction lookup.
            tick =  tt.GetMethod("TickAtacarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetAtacarAction lookup.
            reset =  tt.GetMethod("ResetAtacarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitAtacarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickAtacarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetAtacarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the AtacarAction property of type BehaveResult.
            prop = tt.GetProperty("AtacarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for Atacar is registered under index 19.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(19, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(19, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for Atacar is registered under index 19.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(19, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(19, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(19, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for Atacar is registered under index 19.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(19, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(19, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(19, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before Esperar.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitEsperarAction lookup.
            init =  tt.GetMethod("InitEsperarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickEsperarAction lookup.
            tick =  tt.GetMethod("TickEsperarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetEsperarAction lookup.
            reset =  tt.GetMethod("ResetEsperarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitEsperarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickEsperarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetEsperarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the EsperarAction property of type BehaveResult.
            prop = tt.GetProperty("EsperarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // Worked case: a set-only public EsperarAction property. GetGetMethod returns
                    // null and isTickProp is set, but tick stays null, so Tick is not registered;
                    // the setter still becomes Reset.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter stands in for Reset only when no Reset method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for Esperar is registered under index 20.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(20, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(20, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for Esperar is registered under index 20.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(20, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(20, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(20, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for Esperar is registered under index 20.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(20, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(20, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(20, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before True.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Worked case: the target declares all three five-argument methods, InitTrueAction and
            // TickTrueAction returning BehaveResult and ResetTrueAction returning void. Every
            // later retry and the property branch are then skipped, and the delegates are a
            // TickForward, a TickForward and a ResetForward.
            init =  tt.GetMethod("InitTrueAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickTrueAction lookup.
            tick =  tt.GetMethod("TickTrueAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetTrueAction lookup.
            reset =  tt.GetMethod("ResetTrueAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitTrueAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickTrueAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetTrueAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the TrueAction property of type BehaveResult.
            prop = tt.GetProperty("TrueAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for True is registered under index 21.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(21, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(21, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for True is registered under index 21.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(21, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(21, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(21, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for True is registered under index 21.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(21, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(21, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(21, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before Dano.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitDanoAction lookup. A public instance InitDanoAction declared on a
            // base class of the target is found here too.
            init =  tt.GetMethod("InitDanoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickDanoAction lookup.
            tick =  tt.GetMethod("TickDanoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetDanoAction lookup.
            reset =  tt.GetMethod("ResetDanoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitDanoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickDanoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetDanoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the DanoAction property of type BehaveResult.
            prop = tt.GetProperty("DanoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for Dano is registered under index 22.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(22, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(22, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for Dano is registered under index 22.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(22, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(22, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(22, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for Dano is registered under index 22.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(22, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(22, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(22, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before DestinoRandom.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitDestinoRandomAction lookup.
            init =  tt.GetMethod("InitDestinoRandomAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickDestinoRandomAction lookup.
            tick =  tt.GetMethod("TickDestinoRandomAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetDestinoRandomAction lookup.
            reset =  tt.GetMethod("ResetDestinoRandomAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitDestinoRandomAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                // Worked case: only InitDestinoRandomAction(Tree) exists, so isInitShort is true
                // and Init is registered under index 23 as a TickForwardShort.
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickDestinoRandomAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetDestinoRandomAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the DestinoRandomAction property of type BehaveResult.
            prop = tt.GetProperty("DestinoRandomAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for DestinoRandom is registered under index 23.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(23, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(23, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for DestinoRandom is registered under index 23.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(23, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(23, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(23, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for DestinoRandom is registered under index 23.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(23, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(23, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(23, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before Parado.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitParadoAction lookup.
            init =  tt.GetMethod("InitParadoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickParadoAction lookup.
            tick =  tt.GetMethod("TickParadoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetParadoAction lookup.
            reset =  tt.GetMethod("ResetParadoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitParadoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickParadoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetParadoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the ParadoAction property of type BehaveResult.
            prop = tt.GetProperty("ParadoAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Parado uses index 24, the highest index used in this method.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(24, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(24, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for Parado is registered under index 24.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(24, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(24, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(24, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for Parado is registered under index 24.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(24, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(24, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(24, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before VeoCebo, the fourteenth action processed.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitVeoCeboAction lookup.
            init =  tt.GetMethod("InitVeoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickVeoCeboAction lookup.
            tick =  tt.GetMethod("TickVeoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetVeoCeboAction lookup.
            reset =  tt.GetMethod("ResetVeoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitVeoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickVeoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetVeoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the VeoCeboAction property of type BehaveResult.
            prop = tt.GetProperty("VeoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // VeoCebo uses index 1, the lowest index, although thirteen actions are processed
            // before it.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(1, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(1, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for VeoCebo is registered under index 1.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(1, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(1, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(1, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for VeoCebo is registered under index 1.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(1, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(1, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(1, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before DestinoCebo.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitDestinoCeboAction lookup.
            init =  tt.GetMethod("InitDestinoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickDestinoCeboAction lookup.
            tick =  tt.GetMethod("TickDestinoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetDestinoCeboAction lookup.
            reset =  tt.GetMethod("ResetDestinoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitDestinoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickDestinoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetDestinoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the DestinoCeboAction property of type BehaveResult.
            prop = tt.GetProperty("DestinoCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for DestinoCebo is registered under index 2.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(2, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(2, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for DestinoCebo is registered under index 2.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(2, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(2, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(2, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for DestinoCebo is registered under index 2.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(2, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(2, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(2, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before Ir.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitIrAction lookup.
            init =  tt.GetMethod("InitIrAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickIrAction lookup.
            tick =  tt.GetMethod("TickIrAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetIrAction lookup.
            reset =  tt.GetMethod("ResetIrAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitIrAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickIrAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetIrAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the IrAction property of type BehaveResult.
            prop = tt.GetProperty("IrAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for Ir is registered under index 3.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(3, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(3, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for Ir is registered under index 3.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(3, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(3, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(3, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for Ir is registered under index 3.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(3, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(3, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(3, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before ComerCebo.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitComerCeboAction lookup.
            init =  tt.GetMethod("InitComerCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickComerCeboAction lookup.
            tick =  tt.GetMethod("TickComerCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetComerCeboAction lookup.
            reset =  tt.GetMethod("ResetComerCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitComerCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickComerCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetComerCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the ComerCeboAction property of type BehaveResult.
            prop = tt.GetProperty("ComerCeboAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for ComerCebo is registered under index 4.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(4, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(4, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for ComerCebo is registered under index 4.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(4, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(4, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(4, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for ComerCebo is registered under index 4.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(4, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(4, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(4, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before VeoPlayer.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitVeoPlayerAction lookup.
            init =  tt.GetMethod("InitVeoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickVeoPlayerAction lookup.
            tick =  tt.GetMethod("TickVeoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetVeoPlayerAction lookup.
            reset =  tt.GetMethod("ResetVeoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitVeoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickVeoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetVeoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the VeoPlayerAction property of type BehaveResult.
            prop = tt.GetProperty("VeoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for VeoPlayer is registered under index 5.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(5, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(5, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for VeoPlayer is registered under index 5.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(5, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(5, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(5, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for VeoPlayer is registered under index 5.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(5, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(5, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(5, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before DestinoPlayer.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitDestinoPlayerAction lookup.
            init =  tt.GetMethod("InitDestinoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickDestinoPlayerAction lookup.
            tick =  tt.GetMethod("TickDestinoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetDestinoPlayerAction lookup.
            reset =  tt.GetMethod("ResetDestinoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitDestinoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickDestinoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetDestinoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the DestinoPlayerAction property of type BehaveResult.
            prop = tt.GetProperty("DestinoPlayerAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for DestinoPlayer is registered under index 6.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(6, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(6, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for DestinoPlayer is registered under index 6.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(6, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(6, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(6, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for DestinoPlayer is registered under index 6.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(6, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(6, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(6, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before Wait.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitWaitAction lookup.
            init =  tt.GetMethod("InitWaitAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickWaitAction lookup.
            tick =  tt.GetMethod("TickWaitAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetWaitAction lookup.
            reset =  tt.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitWaitAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickWaitAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetWaitAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the WaitAction property of type BehaveResult.
            prop = tt.GetProperty("WaitAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Wait uses index 8; its Init, Tick and Reset all share that index.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(8, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(8, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for Wait is registered under index 8.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(8, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(8, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(8, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for Wait is registered under index 8.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(8, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(8, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(8, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before VistoNada.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitVistoNadaAction lookup.
            init =  tt.GetMethod("InitVistoNadaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickVistoNadaAction lookup.
            tick =  tt.GetMethod("TickVistoNadaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetVistoNadaAction lookup.
            reset =  tt.GetMethod("ResetVistoNadaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitVistoNadaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickVistoNadaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetVistoNadaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the VistoNadaAction property of type BehaveResult.
            prop = tt.GetProperty("VistoNadaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for VistoNada is registered under index 9.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(9, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(9, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for VistoNada is registered under index 9.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(9, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(9, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(9, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for VistoNada is registered under index 9.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(9, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(9, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(9, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before ActualizarVista.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitActualizarVistaAction lookup.
            init =  tt.GetMethod("InitActualizarVistaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickActualizarVistaAction lookup.
            tick =  tt.GetMethod("TickActualizarVistaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetActualizarVistaAction lookup.
            reset =  tt.GetMethod("ResetActualizarVistaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitActualizarVistaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickActualizarVistaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetActualizarVistaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the ActualizarVistaAction property of type BehaveResult.
            prop = tt.GetProperty("ActualizarVistaAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // ActualizarVista uses index 13, the one index left between ActualizarRuta's 12 and
            // IsSound's 14.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(13, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(13, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for ActualizarVista is registered under index 13.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(13, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(13, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(13, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for ActualizarVista is registered under index 13.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(13, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(13, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(13, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before RedVel.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitRedVelAction lookup.
            init =  tt.GetMethod("InitRedVelAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickRedVelAction lookup.
            tick =  tt.GetMethod("TickRedVelAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetRedVelAction lookup.
            reset =  tt.GetMethod("ResetRedVelAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitRedVelAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickRedVelAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetRedVelAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the RedVelAction property of type BehaveResult.
            prop = tt.GetProperty("RedVelAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Init for RedVel is registered under index 16.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(16, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(16, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for RedVel is registered under index 16.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(16, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(16, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(16, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for RedVel is registered under index 16.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(16, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(16, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(16, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }
            // Clears the flags before Acelerar, the last action. Nothing runs after its
            // registrations, so the flags are not cleared again.
            isInitShort= false;
            isTickShort = false;
            isResetShort = false;
            isTickProp = false;
            isResetProp = false;
            // Five-argument InitAcelerarAction lookup.
            init =  tt.GetMethod("InitAcelerarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                init = null;
            }
            // Five-argument TickAcelerarAction lookup.
            tick =  tt.GetMethod("TickAcelerarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
            {
                tick = null;
            }
            // Five-argument ResetAcelerarAction lookup.
            reset =  tt.GetMethod("ResetAcelerarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },  null);
            if(reset != null && reset.ReturnType != typeof(void))
            {
                reset = null;
            }

            // Init retry with (Tree).
            if(init == null)
            {
                init =  tt.GetMethod("InitAcelerarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(init != null && init.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   init = null;
                }
                isInitShort = init != null;
            }
            // Tick retry with (Tree).
            if(tick == null)
            {
                tick =  tt.GetMethod("TickAcelerarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(tick != null && tick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                {
                   tick = null;
                }
                isTickShort = tick != null;
            }
            // Reset retry with (Tree).
            if(reset == null)
            {
                reset =  tt.GetMethod("ResetAcelerarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree) },  null);
                if(reset != null && reset.ReturnType != typeof(void))
                {
                   reset = null;
                }
                isResetShort = reset != null;
            }
            // Looks up the AcelerarAction property of type BehaveResult.
            prop = tt.GetProperty("AcelerarAction", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
            if(prop != null)
            {
                if(tick == null)
                {
                    // The getter is used as Tick only when no method was found.
                    tick = prop.GetGetMethod();
                    isTickProp = true;
                }
                if(reset == null)
                {
                    // The setter is used as Reset only when no method was found.
                    reset = prop.GetSetMethod();
                    isResetProp = true;
                }
            }
            // Acelerar uses index 17, which completes the set of indices 1 to 24.
            if(init != null)
            {
                 if(isInitShort)  SetInitForward(17, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
                 else  SetInitForward(17, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
            }

            // Tick for Acelerar is registered under index 17.
            if(tick != null)
            {
                 if(isTickProp)  SetTickForward(17, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
                 else if(isTickShort) SetTickForward(17, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
                 else SetTickForward(17, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
            }

            // Reset for Acelerar is registered under index 17; this is the last registration the
            // method makes.
            if(reset != null)
            {
                if(isResetProp) SetResetForward(17, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
                else if(isResetShort) SetResetForward(17, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
                else SetResetForward(17, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));                
            }



        
        }
    }
}
