/* This code was auto-generated using Obvobex' VisualLogicT4Templates version 1.10 (http://obvobex-engine.com)
 * Changes to this file may cause incorrect behavior and will be lost when the code is regenerated. 
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Plain getter block: it reads one field of a contact and then fires Exit followed by any
	/// custom triggers.
	/// </summary>
	[VisualLogicBlock("point", "UnityEngine/ContactPoint", ParentName = "ContactPoint Get")]
	[VisualLogicBlockDescription("Return point (Vector3) property of ContactPoint")]
	public class ContactPointpointGet : LogicBlock
	{
		/// <summary>
		/// ContactPoint is a struct, so the port holds a boxed copy and the cast in In unboxes it.
		/// </summary>
		public Variable ContactPointIn = new Variable(typeof(ContactPoint));
		public Variable pointOut = new Variable(typeof(Vector3));
		public ContactPointpointGet()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = (ContactPoint) ContactPointIn.Value;
			// point is the contact position in world space.
			pointOut.Value = instance.point;
			ActivateTrigger();
			
			// Runs after Exit has fired, and pointOut is already set by then.
			ActivateCustomTriggers();
		}
		
		
		/// <summary>
		/// Reports that this block uses custom triggers, matching the ActivateCustomTriggers call
		/// in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	[VisualLogicBlock("normal", "UnityEngine/ContactPoint", ParentName = "ContactPoint Get")]
	[VisualLogicBlockDescription("Return normal (Vector3) property of ContactPoint")]
	public class ContactPointnormalGet : LogicBlock
	{
		public Variable ContactPointIn = new Variable(typeof(ContactPoint));
		public Variable normalOut = new Variable(typeof(Vector3));
		public ContactPointnormalGet()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = (ContactPoint) ContactPointIn.Value;
			// normal is the surface normal at the contact point.
			normalOut.Value = instance.normal;
			ActivateTrigger();
			
			// Fires after Exit, with normalOut already written.
			ActivateCustomTriggers();
		}
		
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
