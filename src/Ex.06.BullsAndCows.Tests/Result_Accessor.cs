namespace BullsAndCows
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Accessor class used for shadowing 'BullsAndCows.Result'.
    ///This class is used for testing purposes.
    ///It should not be called in the production code!!!
    ///</summary>
    [ShadowingAttribute("BullsAndCows.Result")]
    public class Result_Accessor : BaseShadow
    {

        #region Class Data Members
        #pragma warning disable 0169
        /// <summary>
        /// One instance, shared by every accessor object and set once in the static constructor.
        /// </summary>
        protected static PrivateType m_privateType;
        #pragma warning restore 0169
        #endregion

        #region Class Methods
        /// <summary>
        ///Initializes static members of the PrivateType class.
        ///</summary>
        static Result_Accessor()
        {
            // Must match the game assembly's display name and full type name. The parameterless
            // constructor also depends on this type to create a fresh Result.
            m_privateType = new PrivateType("Ex.06.BullsAndCows, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "BullsAndCows.Result");
        }
        #endregion

        #region Constructors
        /// <summary>
        ///Initializes a new accessor instance.
        ///</summary>
        /// <param name="val">Existing accessor instance.</param>
        public Result_Accessor(PrivateObject val) : 
                base(val)
        {
            // Do nothing
        }

        /// <summary>
        ///Initializes a new accessor instance.
        ///</summary>
        public Result_Accessor() : 
                base(new PrivateObject(m_privateType.ReferencedType, (object[])null))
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
        public static Result_Accessor AttachShadow(object val)
        {
            // Wraps an existing Result, such as one returned by TryToGuess, so its fields can be
            // read.
            return new Result_Accessor(new PrivateObject(val, m_privateType));
        }
        #region Instance methods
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
        #endregion

        #region Instance Properties
        /// <summary>
        ///Bulls
        ///</summary>
        [ShadowingAttribute("Bulls")]
        public int Bulls
        {
            get
            {
                // Bulls and Cows are fields on the target, so GetField and SetField are used. The
                // unboxing cast requires them to stay int.
                return ((int)(m_privateObject.GetField("Bulls")));
            }
            set
            {
                // Setting a field here changes the wrapped result in place.
                m_privateObject.SetField("Bulls", value);
            }
        }

        /// <summary>
        ///Cows
        ///</summary>
        [ShadowingAttribute("Cows")]
        public int Cows
        {
            get
            {
                return ((int)(m_privateObject.GetField("Cows")));
            }
            set
            {
                m_privateObject.SetField("Cows", value);
            }
        }
        #endregion
    }
}
