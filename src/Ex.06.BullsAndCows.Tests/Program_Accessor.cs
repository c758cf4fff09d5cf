namespace BullsAndCows
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Accessor class used for shadowing 'BullsAndCows.Program'.
    ///This class is used for testing purposes.
    ///It should not be called in the production code!!!
    ///</summary>
    [ShadowingAttribute("BullsAndCows.Program")]
    public class Program_Accessor : BaseShadow
    {

        #region Class Data Members
        #pragma warning disable 0169
        /// <summary>
        /// One instance, shared by every accessor object. Only static members are used here, so no
        /// target instance is needed.
        /// </summary>
        protected static PrivateType m_privateType;
        #pragma warning restore 0169
        #endregion

        #region Class Methods
        /// <summary>
        ///Initializes static members of the PrivateType class.
        ///</summary>
        static Program_Accessor()
        {
            // Must match the game assembly's display name and full type name, or the first use of
            // this accessor fails.
            m_privateType = new PrivateType("Ex.06.BullsAndCows, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "BullsAndCows.Program");
        }
        #endregion

        #region Constructors
        /// <summary>
        ///Initializes a new accessor instance.
        ///</summary>
        /// <param name="val">Existing accessor instance.</param>
        public Program_Accessor(PrivateObject val) : 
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
        public static Program_Accessor AttachShadow(object val)
        {
            return new Program_Accessor(new PrivateObject(val, m_privateType));
        }
        #region Static Methods
        /// <summary>
        ///Main@1
        ///</summary>
        [ShadowingAttribute("Main@1")]
        public static void Main(string[] args)
        {
            Type[] argTypes = new Type[1];
            // args goes in as one element of the value array. Main therefore receives the whole
            // array as its single parameter, and its items are not spread into separate arguments.
            object[] argValues = new object[1];
            argTypes[0] = typeof(string[]);
            argValues[0] = args;
            // Main is static, so it is called through the PrivateType.
            m_privateType.InvokeStatic("Main", argTypes, argValues);
        }
        #endregion

        #region Static Properties
        /// <summary>
        ///ScoresFile
        ///</summary>
        [ShadowingAttribute("ScoresFile")]
        public static string ScoresFile
        {
            get
            {
                // The file name and the messages are static fields of the target, read by
                // reflection. This accessor only reads them.
                return ((string)(m_privateType.GetStaticField("ScoresFile")));
            }
        }

        /// <summary>
        ///WelcomeMessage
        ///</summary>
        [ShadowingAttribute("WelcomeMessage")]
        public static string WelcomeMessage
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("WelcomeMessage")));
            }
        }

        /// <summary>
        ///WrongNumberMessage
        ///</summary>
        [ShadowingAttribute("WrongNumberMessage")]
        public static string WrongNumberMessage
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("WrongNumberMessage")));
            }
        }

        /// <summary>
        ///InvalidCommandMessage
        ///</summary>
        [ShadowingAttribute("InvalidCommandMessage")]
        public static string InvalidCommandMessage
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("InvalidCommandMessage")));
            }
        }

        /// <summary>
        ///NumberGuessedWithoutCheats
        ///</summary>
        [ShadowingAttribute("NumberGuessedWithoutCheats")]
        public static string NumberGuessedWithoutCheats
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("NumberGuessedWithoutCheats")));
            }
        }

        /// <summary>
        ///NumberGuessedWithCheats
        ///</summary>
        [ShadowingAttribute("NumberGuessedWithCheats")]
        public static string NumberGuessedWithCheats
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("NumberGuessedWithCheats")));
            }
        }

        /// <summary>
        ///GoodBuyMessage
        ///</summary>
        [ShadowingAttribute("GoodBuyMessage")]
        public static string GoodBuyMessage
        {
            get
            {
                return ((string)(m_privateType.GetStaticField("GoodBuyMessage")));
            }
        }
        #endregion
    }
}
