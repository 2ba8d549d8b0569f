/*
 * Switches the richText flag of the GUIText in GUITextIn to the value in richTextIn and passes
 * that GUIText on through GUITextOut. Without a GUIText, In writes errorMessage and fires Error,
 * and it leaves richTextIn unread. With one, it writes the flag, publishes the object, and then
 * calls ActivateTrigger with no name, in that order. For example, richTextIn holding true turns
 * rich text on before downstream blocks run.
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
    /// Sets richText (Boolean) property of GUIText
    /// </summary>
    [VisualLogicBlock( "richText", "UnityEngine/GUIText", ParentName = "GUIText Set" )]
    [VisualLogicBlockDescription("Sets richText (Boolean) property of GUIText")]
    public class GUITextrichTextSet : LogicBlock
    {
		public Variable GUITextIn;
		public Variable richTextIn;
		/// <summary>
		/// Carries the same GUIText that was modified, not a different object.
		/// </summary>
		public Variable GUITextOut;
		public Variable errorMessage;
	
        public GUITextrichTextSet ()
        {
        }

        #region Visual Logic Initialization

        public override void OnInitializeDefaultData ()
        {
            // In fires Error by this exact string, so the two must match.
            RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
        }

		[EntryTrigger]
		public void In ()
		{
            var OBJECT_THAT_IS_NOT_NULL_RESULT = true;

            // The as cast and the != check together keep non-GUIText, empty and destroyed inputs
            // out of the write.
            var GUITextIn_var = GUITextIn.Value as GUIText;
            var temp = GUITextIn_var != null;
            if( !temp )
            {
                errorMessage.Value = "GUIText is NULL";
                ActivateTrigger( "Error" );
            }
            else
            if( temp == OBJECT_THAT_IS_NOT_NULL_RESULT )
            {
                // If the cast to bool throws, the flag is not written and the later steps do not
                // run.
                GUITextIn_var.richText = (bool)richTextIn.Value;
                GUITextOut.Value = GUITextIn_var;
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
