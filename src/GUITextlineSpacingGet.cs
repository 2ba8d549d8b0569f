/*
 * Reads the float lineSpacing of the GUIText in GUITextIn into linespacingOut. A missing or
 * destroyed GUIText sends In down the Error path with a message. Otherwise the spacing is stored
 * and ActivateTrigger is called with no name. GUITextlineSpacingSet writes the same property.
 */
using System;
using UnityEngine;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.DataManagement;
using Obvobex.Elrivik.Runtime.Flow;
using Obvobex.Elrivik.Runtime.Debugging;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return lineSpacing (Single) property of GUIText
    /// </summary>
    [VisualLogicBlock( "lineSpacing", "UnityEngine/GUIText", ParentName = "GUIText Get" )]
    [VisualLogicBlockDescription("Return lineSpacing (Single) property of GUIText")]
    public class GUITextlineSpacingGet : LogicBlock
    {
		public Variable GUITextIn;
		/// <summary>
		/// Holds a float taken at read time, for example 1.5 for one and a half line spacing; it
		/// does not follow later edits.
		/// </summary>
		public Variable linespacingOut;
		public Variable errorMessage;
	
        public GUITextlineSpacingGet ()
        {
        }

        #region Visual Logic Initialization

        public override void OnInitializeDefaultData ()
        {
            // The Error registration must match the string In passes when the input is null.
            RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
        }

		[EntryTrigger]
		public void In ()
		{
            var OBJECT_THAT_IS_NOT_NULL_RESULT = true;

            // A null variable and a value of the wrong type both become null here.
            var GUITextIn_var = GUITextIn.Value as GUIText;
            var temp = GUITextIn_var != null;
            if( !temp )
            {
                // Written first so that Error handlers can rely on it.
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger( "Error" );
            }
            else
            if( temp == OBJECT_THAT_IS_NOT_NULL_RESULT )
            {
                linespacingOut.Value = GUITextIn_var.lineSpacing;
                ActivateTrigger( );
            }
        }

        #endregion

        #region User Code

        #region Commands

        #endregion //Commands

        #region Functions

        #endregion //Functions

        #region MonoBehaviour Messages

        #endregion //MonoBehaviour Messages

        #endregion //User Code
	}
}
