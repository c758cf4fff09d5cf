/*
 * Gives tests reflection access to BullsAndCows.GameScore by wrapping an instance in a
 * PrivateObject and calling its members by name, with explicit arrays of argument types. A static
 * PrivateType, set up once from the assembly name and the full type name, serves both to attach to
 * existing objects and to call the static Deserialize without any instance. Equals and CompareTo
 * unwrap an accessor argument to its Target before forwarding, so two accessors compare their
 * underlying GameScore objects. Because the accessor implements IComparable, it can be passed
 * wherever an IComparable is expected, and its CompareTo forwards to the target.
 */
namespace BullsAndCows
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Accessor class used for shadowing 'BullsAndCows.GameScore'.
    ///This class is used for testing purposes.
    ///It should not be called in the production code!!!
    ///</summary>
    [ShadowingAttribute("BullsAndCows.GameScore")]
    public class GameScore_Accessor : BaseShadow, IComparable
    {

        #region Class Data Members
        #pragma warning disable 0169
        /// <summary>
        /// Shared by all GameScore accessors and by the static Deserialize call, which needs no
        /// wrapped instance.
        /// </summary>
        protected static PrivateType m_privateType;
        #pragma warning restore 0169
        #endregion

        #region Class Methods
        /// <summary>
        ///Initializes static members of the PrivateType class.
        ///</summary>
        static GameScore_Accessor()
        {
            // The type is looked up by this assembly display name and full type name, so both must
            // match the assembly under test.
            m_privateType = new PrivateType("Ex.06.BullsAndCows, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "BullsAndCows.GameScore");
        }
        #endregion

        #region Constructors
        /// <summary>
        ///Initializes a new accessor instance.
        ///</summary>
        /// <param name="val">Existing accessor instance.</param>
        public GameScore_Accessor(PrivateObject val) : 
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
                return m_privateType;
            }
        }

        /// <summary>
        ///Attach shadow
        ///</summary>
        public static GameScore_Accessor AttachShadow(object val)
        {
            // Wraps an existing GameScore without copying it, so property sets through the
            // accessor change that object.
            return new GameScore_Accessor(new PrivateObject(val, m_privateType));
        }
        #region Instance methods
        /// <summary>
        ///Equals@1
        ///</summary>
        [ShadowingAttribute("Equals@1")]
        public override bool Equals(object obj)
        {
            Type[] argTypes = new Type[1];
            object[] argValues = new object[1];
            argTypes[0] = typeof(object);
            // Unwraps an accessor argument to its Target, so the target's Equals sees a real
            // GameScore; null stays null and other objects pass unchanged.
            argValues[0] = ((obj == null) ? null : ((obj as BaseShadow == null) ? obj : ((BaseShadow)obj).Target));
            return ((bool)(m_privateObject.Invoke("Equals", argTypes, argValues)));
        }

        /// <summary>
        ///GetHashCode@0
        ///</summary>
        [ShadowingAttribute("GetHashCode@0")]
        public override int GetHashCode()
        {
            Type[] argTypes = new Type[0];
            object[] argValues = new object[0];
            // Forwards to the target's GetHashCode, keeping it consistent with the forwarded
            // Equals.
            return ((int)(m_privateObject.Invoke("GetHashCode", argTypes, argValues)));
        }

        /// <summary>
        ///ToString@0
        ///</summary>
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] argTypes = new Type[0];
            object[] argValues = new object[0];
            return ((string)(m_privateObject.Invoke("ToString", argTypes, argValues)));
        }

        /// <summary>
        ///CompareTo@1
        ///</summary>
        [ShadowingAttribute("CompareTo@1")]
        public int CompareTo(object obj)
        {
            Type[] argTypes = new Type[1];
            object[] argValues = new object[1];
            argTypes[0] = typeof(object);
            // Unwrapped the same way as in Equals; comparing accessor a with accessor b forwards
            // b's GameScore, so the result follows the IComparable contract of the target, such as
            // a negative value when a sorts before b.
            argValues[0] = ((obj == null) ? null : ((obj as BaseShadow == null) ? obj : ((BaseShadow)obj).Target));
            return ((int)(m_privateObject.Invoke("CompareTo", argTypes, argValues)));
        }

        /// <summary>
        ///Serialize@0
        ///</summary>
        [ShadowingAttribute("Serialize@0")]
        public string Serialize()
        {
            Type[] argTypes = new Type[0];
            object[] argValues = new object[0];
            // Returns the target's string form of the score, which can be handed back to
            // Deserialize to rebuild a GameScore for comparison.
            return ((string)(m_privateObject.Invoke("Serialize", argTypes, argValues)));
        }
        #endregion

        #region Static Methods
        /// <summary>
        ///Deserialize@1
        ///</summary>
        [ShadowingAttribute("Deserialize@1")]
        public static GameScore Deserialize(string data)
        {
            Type[] argTypes = new Type[1];
            object[] argValues = new object[1];
            argTypes[0] = typeof(string);
            argValues[0] = data;
            // InvokeStatic on the PrivateType runs without any wrapped instance; the result is a
            // plain GameScore, not an accessor.
            return ((GameScore)(m_privateType.InvokeStatic("Deserialize", argTypes, argValues)));
        }
        #endregion

        #region Instance Properties
        /// <summary>
        ///Name
        ///</summary>
        [ShadowingAttribute("Name")]
        public string Name
        {
            [ShadowingAttribute("get_Name@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] argValues = new object[0];
                // Name is reached through get_Name and set_Name, so on the target it is a
                // property; a null name passes through the string cast unchanged.
                return ((string)(m_privateObject.Invoke("get_Name", argTypes, argValues)));
            }
            [ShadowingAttribute("set_Name@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(string);
                argValues[0] = value;
                m_privateObject.Invoke("set_Name", argTypes, argValues);
            }
        }

        /// <summary>
        ///Guesses
        ///</summary>
        [ShadowingAttribute("Guesses")]
        public int Guesses
        {
            [ShadowingAttribute("get_Guesses@0")]
            get
            {
                Type[] argTypes = new Type[0];
                object[] argValues = new object[0];
                // The getter unboxes the returned int, and the setter below binds set_Guesses
                // through its single int parameter type.
                return ((int)(m_privateObject.Invoke("get_Guesses", argTypes, argValues)));
            }
            [ShadowingAttribute("set_Guesses@1")]
            set
            {
                Type[] argTypes = new Type[1];
                object[] argValues = new object[1];
                argTypes[0] = typeof(int);
                argValues[0] = value;
                m_privateObject.Invoke("set_Guesses", argTypes, argValues);
            }
        }
        #endregion
    }
}
