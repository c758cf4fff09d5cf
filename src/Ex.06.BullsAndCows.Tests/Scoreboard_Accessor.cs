/*
 * Exposes BullsAndCows.Scoreboard to tests through reflection: an instance is wrapped in a
 * PrivateObject, and each member is called by name with explicit argument types. AddScore,
 * SaveToFile and ToString forward to the wrapped scoreboard, the static
 * MaxPlayersToShowInScoreboard is read through the shared PrivateType, and scores gives direct
 * access to the underlying SortedSet of GameScore objects.
 */
namespace BullsAndCows
{
    using System;
    using System.Collections.Generic;
    using Microsoft.VisualStudio.TestTools.UnitTesting;

    /// <summary>
    ///Accessor class used for shadowing 'BullsAndCows.Scoreboard'.
    ///This class is used for testing purposes.
    ///It should not be called in the production code!!!
    ///</summary>
    [ShadowingAttribute("BullsAndCows.Scoreboard")]
    public class Scoreboard_Accessor : BaseShadow
    {

        #region Class Data Members
        #pragma warning disable 0169
        /// <summary>
        /// Names Scoreboard as the lookup type for every wrapped instance and for static field
        /// reads.
        /// </summary>
        protected static PrivateType m_privateType;
        #pragma warning restore 0169
        #endregion

        #region Class Methods
        /// <summary>
        ///Initializes static members of the PrivateType class.
        ///</summary>
        static Scoreboard_Accessor()
        {
            // The type is found by this assembly display name and full type name, so both must
            // match the assembly under test.
            m_privateType = new PrivateType("Ex.06.BullsAndCows, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "BullsAndCows.Scoreboard");
        }
        #endregion

        #region Constructors
        /// <summary>
        ///Initializes a new accessor instance.
        ///</summary>
        /// <param name="val">Existing accessor instance.</param>
        public Scoreboard_Accessor(PrivateObject val) : 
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
        public static Scoreboard_Accessor AttachShadow(object val)
        {
            // Wraps the given scoreboard in place, so later calls through the accessor act on that
            // same object.
            return new Scoreboard_Accessor(new PrivateObject(val, m_privateType));
        }
        #region Instance methods
        /// <summary>
        ///AddScore@2
        ///</summary>
        [ShadowingAttribute("AddScore@2")]
        public void AddScore(string name, int guesses)
        {
            // The types must follow AddScore's parameter order, string then int; for example,
            // AddScore("p", 5) sends "p" and a boxed 5 at indexes 0 and 1.
            Type[] argTypes = new Type[2];
            object[] argValues = new object[2];
            argTypes[0] = typeof(string);
            argTypes[1] = typeof(int);
            argValues[0] = name;
            argValues[1] = guesses;
            m_privateObject.Invoke("AddScore", argTypes, argValues);
        }

        /// <summary>
        ///SaveToFile@1
        ///</summary>
        [ShadowingAttribute("SaveToFile@1")]
        public void SaveToFile(string filename)
        {
            Type[] argTypes = new Type[1];
            object[] argValues = new object[1];
            argTypes[0] = typeof(string);
            argValues[0] = filename;
            // The filename is passed on unchanged; whatever the target does with the file happens
            // inside its own SaveToFile.
            m_privateObject.Invoke("SaveToFile", argTypes, argValues);
        }

        /// <summary>
        ///ToString@0
        ///</summary>
        [ShadowingAttribute("ToString@0")]
        public override string ToString()
        {
            Type[] argTypes = new Type[0];
            object[] argValues = new object[0];
            // Returns the target's own text for the scoreboard rather than the accessor's type
            // name.
            return ((string)(m_privateObject.Invoke("ToString", argTypes, argValues)));
        }
        #endregion

        #region Static Properties
        /// <summary>
        ///MaxPlayersToShowInScoreboard
        ///</summary>
        [ShadowingAttribute("MaxPlayersToShowInScoreboard")]
        public static int MaxPlayersToShowInScoreboard
        {
            get
            {
                // Read as a static field through the PrivateType, so no instance is needed; the
                // int cast unboxes the value.
                return ((int)(m_privateType.GetStaticField("MaxPlayersToShowInScoreboard")));
            }
        }
        #endregion

        #region Instance Properties
        /// <summary>
        ///scores
        ///</summary>
        [ShadowingAttribute("scores")]
        public SortedSet<GameScore> scores
        {
            get
            {
                object val = m_privateObject.GetField("scores");
                System.Type fieldType = typeof(SortedSet<GameScore>);
                // Wrapping via AttachShadow happens only for field types derived from BaseShadow;
                // SortedSet<GameScore> is not one, so the set comes back as the target's own
                // instance, and adding or removing items changes the scoreboard.
                if (fieldType.IsSubclassOf(typeof(BaseShadow)))
                {
                    val = fieldType.GetMethod("AttachShadow").Invoke(null, new object[] { val });
                }
                return ((SortedSet<GameScore>)(val));
            }
            set
            {
                // Replaces the whole set held by the target with value.
                m_privateObject.SetField("scores", value);
            }
        }
        #endregion
    }
}
