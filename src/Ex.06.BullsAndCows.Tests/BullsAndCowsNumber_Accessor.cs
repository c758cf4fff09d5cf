/*
 * Lets tests reach the non-public members of BullsAndCows.BullsAndCowsNumber through reflection,
 * by wrapping an instance in a PrivateObject that the base class keeps as m_privateObject. A
 * static PrivateType is set up once in the static constructor from the assembly name and the full
 * type name, and AttachShadow uses it to wrap an existing object. Each method and property packs
 * its arguments into a Type[] and an object[], calls the member of the same name on the wrapped
 * object, and casts the returned object back to the declared type. Members that are properties on
 * the target go through their get_ and set_ accessor methods, while random and cheatNumber are
 * read and written as fields.
 */
namespace BullsAndCows
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Accessor class used for shadowing 'BullsAndCows.BullsAndCowsNumber'.
    ///This class is used for testing purposes.
    ///It should not be called in the production code!!!
    ///</summary>
    [ShadowingAttribute("BullsAndCows.BullsAndCowsNumber")]
    public class BullsAndCowsNumber_Accessor : BaseShadow
    {

        #region Class Data Members
        #pragma warning disable 0169
        /// <summary>
        /// Shared by every accessor instance and by AttachShadow; it names the target type, so
        /// member lookups are made against BullsAndCowsNumber.
        /// </summary>
        protected static PrivateType m_privateType;
        #pragma warning restore 0169
        #endregion

        #region Class Methods
        /// <summary>
        ///Initializes static members of the PrivateType class.
        ///</summary>
        static BullsAndCowsNumber_Accessor()
        {
            // The type is found by this assembly display name and the full type name, so both
            // strings must stay in step with the assembly under test if it is renamed,
            // re-versioned or signed.
            m_privateType = new PrivateType("Ex.06.BullsAndCows, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "BullsAndCows.BullsAndCowsNumber");
        }
        #endregion

        #region Constructors
        /// <summary>
        ///Initializes a new accessor instance.
        ///</summary>
        /// <param name="val">Existing accessor instance.</param>
        public BullsAndCowsNumber_Accessor(PrivateObject val) : 
                base(val)
        {
            // Do nothing
        }
        #endregion

        /// <summary>
        ///Gets an object representing the private static type.
        ///</summary>
        public static PrivateType ShadowedType
        {
            get
            {
                // Returns the single PrivateType built by the static constructor, which callers
                // can use to reach static members of the target.
                return m_privateType;
            }
        }

        /// <summary>
        ///Attach shadow
        ///</summary>
        public static BullsAndCowsNumber_Accessor AttachShadow(object val)
        {
            // Wraps an existing target object rather than creating a new one, so calls through the
            // returned accessor read and change that same object's state.
            return new BullsAndCowsNumber_Accessor(new PrivateObject(val, m_privateType));
        }
        #region Instance methods
        /// <summary>
        ///GetCheat@0
        ///</summary>
        [ShadowingAttribute("GetCheat@0")]
        public string GetCheat()
        {
            // Empty type and value arrays select the parameterless GetCheat; a null result passes
            // through the string cast as null.
            Type[] argTypes = new Type[0];
            object[] argValues = new object[0];
            return ((string)(m_privateObject.Invoke("GetCheat", argTypes, argValues)));
        }

        /// <summary>
        ///TryToGuess@1
        ///</summary>
        [ShadowingAttribute("TryToGuess@1")]
        public Result TryToGuess(string number)
        {
            // The Type array picks the overload: typeof(string) here binds to TryToGuess(string),
            // and the four-int array below binds to the other TryToGuess of the same name.
            Type[] argTypes = new Type[1];
            object[] argValues = new object[1];
            argTypes[0] = typeof(string);
            argValues[0] = number;
            // The value returned is the target's own Result object, not a Result_Accessor;
            // Result_Accessor.AttachShadow can wrap it to reach its Bulls and Cows fields.
            return ((Result)(m_privateObject.Invoke("TryToGuess", argTypes, argValues)));
        }

        /// <summary>
        ///TryToGuess@4
        ///</summary>
        [ShadowingAttribute("TryToGuess@4")]
        public Result TryToGuess(int firstDigit, int secondDigit, int thirdDigit, int fourthDigit)
        {
            // Four int types in this order make the lookup match the four-parameter overload; for
            // example, TryToGuess(1, 2, 3, 4) sends the boxed values 1, 2, 3 and 4 in the same
            // positions.
            Type[] argTypes = new Type[4];
            object[] argValues = new object[4];
            argTypes[0] = typeof(int);
            argTypes[1] = typeof(int);
            argTypes[2] = typeof(int);
            argTypes[3] = typeof(int);
            // Each int is boxed into the object array at the same index as its type in argTypes,
            // and the two arrays must line up for the call to bind.
            argValues[0] = firstDigit;
            argValues[1] = secondDigit;
            argValues[2] = thirdDigit;
            argValues[3] = fourthDigit;
            return ((Result)(m_privateObject.Invoke("TryToGuess", argTypes, argValues)));
        }

        /// <summary>
        ///GenerateRandomNumbers@0
        ///</summary>
        [ShadowingAttribute("GenerateRandomNumbers@0")]
        public void GenerateRandomNumbers()
        {
            // There is no return value to cast, so the call's effects show only in the wrapped
            // object's state, which the properties below can read afterwards.
            Type[] argTypes = new Type[0];
            object[] argValues = new object[0];
            m_privateObject.Invoke("GenerateRandomNumbers", argTypes, argValues);
        }

        /// <summary>
        ///ToString@0
        ///</summary>
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            // Invokes ToString by name on the wrapped object, so the target's own text comes back
            // rather than the accessor's type name.
            Type[] argTypes = new Type[0];
            object[] argValues = new object[0];
            return ((string)(m_privateObject.Invoke("ToString", argTypes, argValues)));
        }

        /// <summary>
        ///Equals@1
        ///</summary>
        [ShadowingAttribute("Equals@1")]
        public override bool Equals(object obj)
        {
            Type[] argTypes = new Type[1];
            object[] argValues = new object[1];
            argTypes[0] = typeof(object);
            // An argument that is itself an accessor is unwrapped to its Target, so the target's
            // Equals compares two real objects; for example, a.Equals(b) with two accessors passes
            // b's wrapped object, a plain object is passed as is, and null stays null.
            argValues[0] = ((obj == null) ? null : ((obj as BaseShadow == null) ? obj : ((BaseShadow)obj).Target));
            // The boxed bool from the target is unboxed here, so the result is exactly the
            // target's own equality decision.
            return ((bool)(m_privateObject.Invoke("Equals", argTypes, argValues)));
        }

        /// <summary>
        ///GetHashCode@0
        ///</summary>
        [ShadowingAttribute("GetHashCode@0")]
        public override int GetHashCode()
        {
            // Forwards to the target, so the hash matches the wrapped object's own hash and stays
            // consistent with the forwarded Equals.
            Type[] argTypes = new Type[0];
            object[] argValues = new object[0];
            return ((int)(m_privateObject.Invoke("GetHashCode", argTypes, argValues)));
        }
        #endregion

        #region Instance Properties
        /// <summary>
        ///cheats
        ///</summary>
        [ShadowingAttribute("cheats")]
        public int cheats
        {
            // cheats is reached through its get_cheats and set_cheats accessor methods, so on the
            // target it is a property, not a field; the int cast unboxes the result.
            [ShadowingAttribute("get_cheats@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] argValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_cheats", argTypes, argValues)));
            }
            [ShadowingAttribute("set_cheats@1")]
            set
            {
                // The setter's single int parameter type is what lets set_cheats bind, and value
                // is boxed into the matching slot.
                Type[] argTypes = new Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(int);
                argValues[0] = value;
                m_privateObject.Invoke("set_cheats", argTypes, argValues);
            }
        }

        /// <summary>
        ///GuessesCount
        ///</summary>
        [ShadowingAttribute("GuessesCount")]
        public int GuessesCount
        {
            // Same accessor-method pattern as cheats: the getter unboxes the int and the setter
            // writes through set_GuessesCount on the wrapped object.
            [ShadowingAttribute("get_GuessesCount@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] argValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_GuessesCount", argTypes, argValues)));
            }
            [ShadowingAttribute("set_GuessesCount@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(int);
                argValues[0] = value;
                m_privateObject.Invoke("set_GuessesCount", argTypes, argValues);
            }
        }

        /// <summary>
        ///FirstDigit
        ///</summary>
        [ShadowingAttribute("FirstDigit")]
        public int FirstDigit
        {
            // The four digit properties share this pattern; setting them here changes the wrapped
            // object's digits directly, for example to fix a known number before calling
            // TryToGuess.
            [ShadowingAttribute("get_FirstDigit@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] argValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_FirstDigit", argTypes, argValues)));
            }
            [ShadowingAttribute("set_FirstDigit@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(int);
                argValues[0] = value;
                m_privateObject.Invoke("set_FirstDigit", argTypes, argValues);
            }
        }

        /// <summary>
        ///SecondDigit
        ///</summary>
        [ShadowingAttribute("SecondDigit")]
        public int SecondDigit
        {
            [ShadowingAttribute("get_SecondDigit@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] argValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_SecondDigit", argTypes, argValues)));
            }
            [ShadowingAttribute("set_SecondDigit@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(int);
                argValues[0] = value;
                m_privateObject.Invoke("set_SecondDigit", argTypes, argValues);
            }
        }

        /// <summary>
        ///ThirdDigit
        ///</summary>
        [ShadowingAttribute("ThirdDigit")]
        public int ThirdDigit
        {
            [ShadowingAttribute("get_ThirdDigit@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] argValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_ThirdDigit", argTypes, argValues)));
            }
            [ShadowingAttribute("set_ThirdDigit@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(int);
                argValues[0] = value;
                m_privateObject.Invoke("set_ThirdDigit", argTypes, argValues);
            }
        }

        /// <summary>
        ///FourthDigit
        ///</summary>
        [ShadowingAttribute("FourthDigit")]
        public int FourthDigit
        {
            [ShadowingAttribute("get_FourthDigit@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] argValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_FourthDigit", argTypes, argValues)));
            }
            [ShadowingAttribute("set_FourthDigit@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(int);
                argValues[0] = value;
                m_privateObject.Invoke("set_FourthDigit", argTypes, argValues);
            }
        }

        /// <summary>
        ///random
        ///</summary>
        [ShadowingAttribute("random")]
        public Random random
        {
            get
            {
                // random is a field on the target, so GetField and SetField are used instead of
                // accessor methods, and assigning a Random here replaces the instance the target
                // holds in that field.
                return ((Random)(m_privateObject.GetField("random")));
            }
            set
            {
                m_privateObject.SetField("random", value);
            }
        }

        /// <summary>
        ///cheatNumber
        ///</summary>
        [ShadowingAttribute("cheatNumber")]
        public char[] cheatNumber
        {
            get
            {
                // The null check only guards the cast: a null field comes back as null; otherwise
                // the same char array the target holds is returned, so changing its elements
                // changes the target.
                object val = m_privateObject.GetField("cheatNumber");
                if ((val != null))
                {
                    val = ((char[])(val));
                }
                return ((char[])(val));
            }
            set
            {
                // Replaces the target's array reference with value, which may be null.
                m_privateObject.SetField("cheatNumber", value);
            }
        }
        #endregion
    }
}
