//Auto-generated code. Changes to this file may cause incorrect behavior and will be lost if
//the code is regenerated.
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Each Get-style block in this file works like this one. It has no entry trigger and registers
	/// no outputs. Its only behaviour is the handler wired to its variable through ParameterEvents,
	/// which supplies a value whenever that handler is invoked.
	/// </summary>
	[VisualLogicBlockDescription("Return acceleration (Vector3) property of Input")]
	[VisualLogicBlock("acceleration", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputaccelerationGet : LogicBlock
	{
		/// <summary>
		/// The attribute refers to the handler method by its name as a string, so this string and
		/// the method name below must be kept identical when either is renamed.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="accelerationOut_onGetValue")]
		public Variable acceleration;

		public void accelerationOut_onGetValue(VariableEventArgs args)
		{
			// Input.acceleration is read afresh on every invocation and nothing is cached in the
			// block. Two reads made at different times can therefore yield different vectors.
			args.variableValue = (UnityEngine.Input.acceleration);
		}
	}

	/// <summary>
	/// Hands out the accelerationEvents array. It is read independently of the count block below,
	/// so pairing the two relies on reading them at the same moment.
	/// </summary>
	[VisualLogicBlockDescription("Return accelerationEvents (AccelerationEvent[]) property of Input")]
	[VisualLogicBlock("accelerationEvents", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputaccelerationEventsGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="accelerationEventsOut_onGetValue")]
		public Variable accelerationEvents;

		public void accelerationEventsOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = (UnityEngine.Input.accelerationEvents);
		}
	}

	[VisualLogicBlockDescription("Return accelerationEventCount (Int32) property of Input")]
	[VisualLogicBlock("accelerationEventCount", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputaccelerationEventCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="accelerationEventCountOut_onGetValue")]
		public Variable accelerationEventCount;

		public void accelerationEventCountOut_onGetValue(VariableEventArgs args)
		{
			// Comes straight from Input.accelerationEventCount rather than from the length of an
			// array held by this block.
			args.variableValue = (UnityEngine.Input.accelerationEventCount);
		}
	}

	[VisualLogicBlockDescription("Return touches (Touch[]) property of Input")]
	[VisualLogicBlock("touches", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputtouchesGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="touchesOut_onGetValue")]
		public Variable touches;

		public void touchesOut_onGetValue(VariableEventArgs args)
		{
			// Whatever array Input.touches returns is passed through unchanged. The block does no
			// filtering or copying of its own.
			args.variableValue = (UnityEngine.Input.touches);
		}
	}

	[VisualLogicBlockDescription("Return touchCount (Int32) property of Input")]
	[VisualLogicBlock("touchCount", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputtouchCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="touchCountOut_onGetValue")]
		public Variable touchCount;

		public void touchCountOut_onGetValue(VariableEventArgs args)
		{
			// Read independently of InputtouchesGet, so it is the live count at the moment of this
			// call.
			args.variableValue = (UnityEngine.Input.touchCount);
		}
	}

	[VisualLogicBlockDescription("Return multiTouchEnabled (Boolean) property of Input")]
	[VisualLogicBlock("multiTouchEnabled", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputmultiTouchEnabledGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="multiTouchEnabledOut_onGetValue")]
		public Variable multiTouchEnabled;

		public void multiTouchEnabledOut_onGetValue(VariableEventArgs args)
		{
			// Reads the current setting. InputmultiTouchEnabledSet below is the block that changes
			// it.
			args.variableValue = (UnityEngine.Input.multiTouchEnabled);
		}
	}

	/// <summary>
	/// Set-style blocks are driven by their In entry trigger. In copies the variable into the
	/// static Input property and then continues along Exit. This block shares the display name
	/// "multiTouchEnabled" with the Get block and is told apart by ParentName "Input Set".
	/// </summary>
	[VisualLogicBlockDescription("Sets multiTouchEnabled (Boolean) property of Input")]
	[VisualLogicBlock("multiTouchEnabled", "UnityEngine/Input", ParentName = "Input Set")]
	public class InputmultiTouchEnabledSet : LogicBlock
	{
		/// <summary>
		/// Unlike the Get blocks, this field has no ParameterEvents handler. Its value is only read
		/// when In runs, and that value is what gets written.
		/// </summary>
		public Variable multiTouchEnabled;

		public override void OnInitializeDefaultData()
		{
			// Exit is the only output this block registers. In never names it and relies on the
			// parameterless ActivateTrigger call.
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// If the stored value cannot be cast to bool, the exception occurs before the property
			// changes or any trigger fires, so the flow stops at this block.
			UnityEngine.Input.multiTouchEnabled = (bool) multiTouchEnabled.Value;
			// Triggers fire only after the write, so blocks reached through Exit already observe
			// the new setting.
			ActivateTrigger();
			// Custom triggers follow the standard trigger. The branching blocks further down call
			// neither this nor the override below.
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true unconditionally. Every Exit-style block in this file overrides it the same
		/// way, while the TRUE/FALSE blocks keep the base behaviour.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true; }
	}

	[VisualLogicBlockDescription("Return location (LocationService) property of Input")]
	[VisualLogicBlock("location", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputlocationGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="locationOut_onGetValue")]
		public Variable location;

		public void locationOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = (UnityEngine.Input.location);
		}
	}

	[VisualLogicBlockDescription("Return compass (Compass) property of Input")]
	[VisualLogicBlock("compass", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputcompassGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="compassOut_onGetValue")]
		public Variable compass;

		public void compassOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = (UnityEngine.Input.compass);
		}
	}

	[VisualLogicBlockDescription("Return deviceOrientation (DeviceOrientation) property of Input")]
	[VisualLogicBlock("deviceOrientation", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputdeviceOrientationGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="deviceOrientationOut_onGetValue")]
		public Variable deviceOrientation;

		public void deviceOrientationOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = (UnityEngine.Input.deviceOrientation);
		}
	}

	[VisualLogicBlockDescription("Return imeCompositionMode (IMECompositionMode) property of Input")]
	[VisualLogicBlock("imeCompositionMode", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputimeCompositionModeGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="imeCompositionModeOut_onGetValue")]
		public Variable imeCompositionMode;

		public void imeCompositionModeOut_onGetValue(VariableEventArgs args)
		{
			// Reports the mode currently in effect, which includes a value written by
			// InputimeCompositionModeSet.
			args.variableValue = (UnityEngine.Input.imeCompositionMode);
		}
	}

	[VisualLogicBlockDescription("Sets imeCompositionMode (IMECompositionMode) property of Input")]
	[VisualLogicBlock("imeCompositionMode", "UnityEngine/Input", ParentName = "Input Set")]
	public class InputimeCompositionModeSet : LogicBlock
	{
		public Variable imeCompositionMode;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The variable must hold something castable to IMECompositionMode. A failed cast
			// aborts In before the property is assigned.
			UnityEngine.Input.imeCompositionMode = (UnityEngine.IMECompositionMode) imeCompositionMode.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}

	[VisualLogicBlockDescription("Return compositionString (String) property of Input")]
	[VisualLogicBlock("compositionString", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputcompositionStringGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="compositionStringOut_onGetValue")]
		public Variable compositionString;

		public void compositionStringOut_onGetValue(VariableEventArgs args)
		{
			// Passes through the composition string as it stands at the time of the call.
			args.variableValue = (UnityEngine.Input.compositionString);
		}
	}

	[VisualLogicBlockDescription("Return compositionCursorPos (Vector2) property of Input")]
	[VisualLogicBlock("compositionCursorPos", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputcompositionCursorPosGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="compositionCursorPosOut_onGetValue")]
		public Variable compositionCursorPos;

		public void compositionCursorPosOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = (UnityEngine.Input.compositionCursorPos);
		}
	}

	[VisualLogicBlockDescription("Sets compositionCursorPos (Vector2) property of Input")]
	[VisualLogicBlock("compositionCursorPos", "UnityEngine/Input", ParentName = "Input Set")]
	public class InputcompositionCursorPosSet : LogicBlock
	{
		public Variable compositionCursorPos;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The same write-then-trigger order as the other Set blocks applies. The value must
			// cast to Vector2 or nothing is written.
			UnityEngine.Input.compositionCursorPos = (UnityEngine.Vector2) compositionCursorPos.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}

	[VisualLogicBlockDescription("Return imeIsSelected (Boolean) property of Input")]
	[VisualLogicBlock("imeIsSelected", "UnityEngine/Input", ParentName = "Input Get")]
	public class InputimeIsSelectedGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate="imeIsSelectedOut_onGetValue")]
		public Variable imeIsSelected;

		public void imeIsSelectedOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = (UnityEngine.Input.imeIsSelected);
		}
	}

	/// <summary>
	/// Do-style blocks call an Input method when In runs. The input variable supplies the argument,
	/// the return value goes to result, the argument is echoed to an output variable, and then
	/// triggers fire.
	/// </summary>
	[VisualLogicBlockDescription("Input.GetAxis()\r\n\r\nInput parameters:\r\n - axisName (String)\r\n\r\nOutput parameters:\r\n - axisName (String)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("GetAxis", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetAxisDo : LogicBlock
	{
		/// <summary>
		/// Supplies the axis name passed to Input.GetAxis.
		/// </summary>
		public Variable axisNameIn;
		/// <summary>
		/// Receives a copy of axisNameIn so the same name can be wired onward to later blocks.
		/// </summary>
		public Variable axisNameOut;
		/// <summary>
		/// Holds the float that GetAxis returned on the most recent In call.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null value passes through the string cast unchanged, while any other non-string
			// value throws here before result or axisNameOut is touched.
			result.Value = UnityEngine.Input.GetAxis((string) axisNameIn.Value);
			// Copied after the call, so the echo mirrors exactly the value that was passed in.
			axisNameOut.Value = axisNameIn.Value;
			// Both outputs are assigned before triggering, so anything reached through Exit reads
			// this call's values.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}

	[VisualLogicBlockDescription("Input.GetAxisRaw()\r\n\r\nInput parameters:\r\n - axisName (String)\r\n\r\nOutput parameters:\r\n - axisName (String)\r\n - result (Single)\r\n")]
	[VisualLogicBlock("GetAxisRaw", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetAxisRawDo : LogicBlock
	{
		public Variable axisNameIn;
		public Variable axisNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Same flow as InputGetAxisDo, but calls GetAxisRaw, which Unity returns without
			// smoothing.
			result.Value = UnityEngine.Input.GetAxisRaw((string) axisNameIn.Value);
			axisNameOut.Value = axisNameIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}

	/// <summary>
	/// Boolean Do blocks branch instead of using a single Exit. They register TRUE and FALSE, and
	/// each In call fires exactly one of the two routes.
	/// </summary>
	[VisualLogicBlockDescription("Input.GetButton()\r\n\r\nInput parameters:\r\n - buttonName (String)\r\n\r\nOutput parameters:\r\n - buttonName (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("GetButton", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetButtonDo : LogicBlock
	{
		public Variable buttonNameIn;
		public Variable buttonNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// GetButton reports true on every frame while the named button is held.
			result.Value = UnityEngine.Input.GetButton((string) buttonNameIn.Value);
			buttonNameOut.Value = buttonNameIn.Value;
			// The branch re-reads the value just stored in result rather than keeping the call's
			// return value in a local. For example, GetButton("Fire1") returning true stores true,
			// and the test then takes the first branch.
			if ((bool) result.Value)
			{
				// The true path uses the parameterless ActivateTrigger, while the false path names
				// FALSE explicitly. Neither branch activates custom triggers.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	[VisualLogicBlockDescription("Input.GetButtonDown()\r\n\r\nInput parameters:\r\n - buttonName (String)\r\n\r\nOutput parameters:\r\n - buttonName (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("GetButtonDown", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetButtonDownDo : LogicBlock
	{
		public Variable buttonNameIn;
		public Variable buttonNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// GetButtonDown is true only in the frame the button goes down. If In runs on two
			// consecutive frames while the button stays held, the first run goes to the true
			// branch and the second goes to FALSE.
			result.Value = UnityEngine.Input.GetButtonDown((string) buttonNameIn.Value);
			buttonNameOut.Value = buttonNameIn.Value;
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	[VisualLogicBlockDescription("Input.GetButtonUp()\r\n\r\nInput parameters:\r\n - buttonName (String)\r\n\r\nOutput parameters:\r\n - buttonName (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("GetButtonUp", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetButtonUpDo : LogicBlock
	{
		public Variable buttonNameIn;
		public Variable buttonNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// GetButtonUp is true only in the frame of release, so a held or untouched button
			// routes to FALSE.
			result.Value = UnityEngine.Input.GetButtonUp((string) buttonNameIn.Value);
			buttonNameOut.Value = buttonNameIn.Value;
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	/// <summary>
	/// This string-named variant shares the display name "GetKey" with InputGetKeyDo1. The two
	/// classes differ only in whether the key is given as a name or as a KeyCode.
	/// </summary>
	[VisualLogicBlockDescription("Input.GetKey()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("GetKey", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetKeyDo : LogicBlock
	{
		public Variable nameIn;
		public Variable nameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// nameIn must cast to string. The key name is then passed directly to Input.GetKey.
			result.Value = UnityEngine.Input.GetKey((string) nameIn.Value);
			nameOut.Value = nameIn.Value;
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	/// <summary>
	/// KeyCode overload of GetKey, with the same outputs and branching as the string variant above.
	/// </summary>
	[VisualLogicBlockDescription("Input.GetKey()\r\n\r\nInput parameters:\r\n - key (KeyCode)\r\n\r\nOutput parameters:\r\n - key (KeyCode)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("GetKey", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetKeyDo1 : LogicBlock
	{
		public Variable keyIn;
		public Variable keyOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// keyIn must hold a value castable to UnityEngine.KeyCode. Otherwise In throws before
			// any output or trigger.
			result.Value = UnityEngine.Input.GetKey((UnityEngine.KeyCode) keyIn.Value);
			keyOut.Value = keyIn.Value;
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	[VisualLogicBlockDescription("Input.GetKeyDown()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("GetKeyDown", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetKeyDownDo : LogicBlock
	{
		public Variable nameIn;
		public Variable nameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Name-based GetKeyDown, which is true only in the frame the key is pressed.
			result.Value = UnityEngine.Input.GetKeyDown((string) nameIn.Value);
			nameOut.Value = nameIn.Value;
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	[VisualLogicBlockDescription("Input.GetKeyDown()\r\n\r\nInput parameters:\r\n - key (KeyCode)\r\n\r\nOutput parameters:\r\n - key (KeyCode)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("GetKeyDown", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetKeyDownDo1 : LogicBlock
	{
		public Variable keyIn;
		public Variable keyOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// KeyCode-based GetKeyDown, with the same single-frame behaviour as the name-based
			// version.
			result.Value = UnityEngine.Input.GetKeyDown((UnityEngine.KeyCode) keyIn.Value);
			keyOut.Value = keyIn.Value;
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	[VisualLogicBlockDescription("Input.GetKeyUp()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("GetKeyUp", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetKeyUpDo : LogicBlock
	{
		public Variable nameIn;
		public Variable nameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Name-based GetKeyUp, which is true only in the frame the key is released.
			result.Value = UnityEngine.Input.GetKeyUp((string) nameIn.Value);
			nameOut.Value = nameIn.Value;
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	[VisualLogicBlockDescription("Input.GetKeyUp()\r\n\r\nInput parameters:\r\n - key (KeyCode)\r\n\r\nOutput parameters:\r\n - key (KeyCode)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("GetKeyUp", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetKeyUpDo1 : LogicBlock
	{
		public Variable keyIn;
		public Variable keyOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// KeyCode-based GetKeyUp. keyOut is still assigned on both branches before routing.
			result.Value = UnityEngine.Input.GetKeyUp((UnityEngine.KeyCode) keyIn.Value);
			keyOut.Value = keyIn.Value;
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	/// <summary>
	/// Takes no input variable. Each In call queries the connected joysticks and continues along
	/// Exit.
	/// </summary>
	[VisualLogicBlockDescription("Input.GetJoystickNames()\r\n\r\nOutput parameters:\r\n - result (String[])\r\n")]
	[VisualLogicBlock("GetJoystickNames", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetJoystickNamesDo : LogicBlock
	{
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// result is overwritten with a new query on every In call, so it reflects the
			// joysticks present at that moment.
			result.Value = UnityEngine.Input.GetJoystickNames();
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}

	/// <summary>
	/// In Unity the button index is 0 for the left button, 1 for the right and 2 for the middle.
	/// For example, buttonIn = 0 while the left button is held routes to the true branch.
	/// </summary>
	[VisualLogicBlockDescription("Input.GetMouseButton()\r\n\r\nInput parameters:\r\n - button (Int32)\r\n\r\nOutput parameters:\r\n - button (Int32)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("GetMouseButton", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetMouseButtonDo : LogicBlock
	{
		public Variable buttonIn;
		public Variable buttonOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// buttonIn must cast to int. A failed cast throws before result and buttonOut are
			// assigned, so both keep their previous values.
			result.Value = UnityEngine.Input.GetMouseButton((int) buttonIn.Value);
			buttonOut.Value = buttonIn.Value;
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	[VisualLogicBlockDescription("Input.GetMouseButtonDown()\r\n\r\nInput parameters:\r\n - button (Int32)\r\n\r\nOutput parameters:\r\n - button (Int32)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("GetMouseButtonDown", "UnityEngine/Input", ParentName = "Input Do")]
	public class InputGetMouseButtonDownDo : LogicBlock
	{
		public Variable buttonIn;
		public Variable buttonOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// GetMouseButtonDown is true only in the frame the press begins. Holding the button
			// afterwards routes later In calls to FALSE.
			result.Value = UnityEngine.Input.GetMouseButtonDown((int) buttonIn.Value);
			buttonOut.Value = buttonIn.Value;
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

}
