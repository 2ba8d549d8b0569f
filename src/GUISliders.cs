/*
 * Exposes UnityEngine.GUI slider, scrollbar and group calls as visual logic blocks, one class per
 * call overload, each holding its parameters as pairs of Variable fields. When a block's entry
 * trigger In fires, it casts the input values to the GUI parameter types, makes the call and
 * stores any returned float in result. It then copies every input unchanged to its matching output
 * and fires its triggers, so connected blocks run after all outputs are set. The slider and
 * scrollbar blocks make a single call, while the BeginGroup blocks keep the group open while their
 * triggers run and close it with EndGroup afterwards, so whatever those blocks draw lands inside
 * the group.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		/// <summary>
		/// Block for the four-argument GUI.VerticalSlider overload. It shares its block name and
		/// category path with GUIVerticalSliderDo1, which differs only in taking two GUIStyle
		/// inputs, and the description lists the ports the fields below provide.
		/// </summary>
		[VisualLogicBlockDescription(@"GUI.VerticalSlider()

Input parameters:
 - position (Rect)
 - value (Single)
 - topValue (Single)
 - bottomValue (Single)

Output parameters:
 - position (Rect)
 - value (Single)
 - topValue (Single)
 - bottomValue (Single)
 - result (Single)
")]
		[VisualLogicBlock(@"VerticalSlider", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		public class GUIVerticalSliderDo : LogicBlock {
			
			/// <summary>
			/// Each parameter has an In field read by In() and an Out field that receives the same
			/// value after the call, so connected blocks can also read the inputs from this block.
			/// </summary>
			public  Variable positionIn = default(Variable);

			public Variable positionOut = default(Variable);
			public  Variable valueIn = default(Variable);

			public Variable valueOut = default(Variable);
			public  Variable topValueIn = default(Variable);

			public Variable topValueOut = default(Variable);
			public  Variable bottomValueIn = default(Variable);

			public Variable bottomValueOut = default(Variable);
			 /// <summary>
			 /// Receives the float GUI.VerticalSlider returns. With topValue 0, bottomValue 10 and
			 /// value 4, a drag to 7 during this pass gives result 7 while valueOut still holds 4,
			 /// so the slider only keeps its new position if result is fed back into valueIn on the
			 /// next pass.
			 /// </summary>
			 public Variable result = null;
			/// <summary>
			/// Registers the single output trigger named Exit when default data is set up; the
			/// empty initializer region adds nothing to it.
			/// </summary>
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			/// <summary>
			/// Entry point run when the block is triggered. Because the GUI call comes first, a
			/// cast that throws stops the method before any output is written or any trigger fires.
			/// </summary>
			[EntryTrigger]
			public void In() {
				// The call happens before the output copies and triggers, so blocks fired below
				// already see this pass's result. Unity GUI calls like this one only work inside
				// OnGUI passes.
				result.Value = UnityEngine.GUI.VerticalSlider((UnityEngine.Rect) positionIn.Value, (System.Single) valueIn.Value, (System.Single) topValueIn.Value, (System.Single) bottomValueIn.Value);
				// Pass-through copies of the inputs; valueOut is the value before the slider
				// moved, not the returned one.
				positionOut.Value = positionIn.Value; valueOut.Value = valueIn.Value; topValueOut.Value = topValueIn.Value; bottomValueOut.Value = bottomValueIn.Value;
				// Triggers fire last, once every output and the result are set.
				ActivateTrigger();
				ActivateCustomTriggers();
			}

			/// <summary>
			/// Reports true on every call; In() calls ActivateCustomTriggers whatever this returns.
			/// </summary>
			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// Same as GUIVerticalSliderDo but also passes a track style and a thumb style to
		/// GUI.VerticalSlider, each cast to GUIStyle.
		/// </summary>
		[VisualLogicBlockDescription(@"GUI.VerticalSlider()

Input parameters:
 - position (Rect)
 - value (Single)
 - topValue (Single)
 - bottomValue (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Single)
 - topValue (Single)
 - bottomValue (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - result (Single)
")]
		[VisualLogicBlock(@"VerticalSlider", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		public class GUIVerticalSliderDo1 : LogicBlock {
			
			public  Variable positionIn = default(Variable);

			public Variable positionOut = default(Variable);
			public  Variable valueIn = default(Variable);

			public Variable valueOut = default(Variable);
			public  Variable topValueIn = default(Variable);

			public Variable topValueOut = default(Variable);
			public  Variable bottomValueIn = default(Variable);

			public Variable bottomValueOut = default(Variable);
			/// <summary>
			/// Style for the slider track; thumbIn below styles the draggable thumb.
			/// </summary>
			public  Variable sliderIn = default(Variable);

			public Variable sliderOut = default(Variable);
			public  Variable thumbIn = default(Variable);

			public Variable thumbOut = default(Variable);
			 /// <summary>
			 /// Edited slider value after this pass; valueOut only repeats the value passed in.
			 /// </summary>
			 public Variable result = null;
			/// <summary>
			/// Registers the Exit output trigger, the same as the other blocks here.
			/// </summary>
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// Styles go in track-then-thumb order, so wiring them the other way round swaps
				// which style draws the bar and which draws the thumb.
				result.Value = UnityEngine.GUI.VerticalSlider((UnityEngine.Rect) positionIn.Value, (System.Single) valueIn.Value, (System.Single) topValueIn.Value, (System.Single) bottomValueIn.Value, (UnityEngine.GUIStyle) sliderIn.Value, (UnityEngine.GUIStyle) thumbIn.Value);
                // Passes all six inputs through unchanged after the call.
                positionOut.Value = positionIn.Value; valueOut.Value = valueIn.Value; topValueOut.Value = topValueIn.Value; bottomValueOut.Value = bottomValueIn.Value; sliderOut.Value = sliderIn.Value; thumbOut.Value = thumbIn.Value;
				// Connected blocks run only after both styles and the result have been written
				// out.
				ActivateTrigger();
				ActivateCustomTriggers();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// Block for the general GUI.Slider overload, which takes every setting at once. size is
		/// the thumb size, start and end bound the range, horiz picks a horizontal or vertical bar,
		/// and id is the control ID Unity uses to track which control holds the drag. For example,
		/// start 0, end 100, size 10 and value 50 draw a thumb ten units long halfway along the
		/// bar.
		/// </summary>
		[VisualLogicBlockDescription(@"GUI.Slider()

Input parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - start (Single)
 - end (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - horiz (Boolean)
 - id (Int32)

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - start (Single)
 - end (Single)
 - slider (GUIStyle)
 - thumb (GUIStyle)
 - horiz (Boolean)
 - id (Int32)
 - result (Single)
")]
		[VisualLogicBlock(@"Slider", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		public class GUISliderDo : LogicBlock {
			
			public  Variable positionIn = default(Variable);

			public Variable positionOut = default(Variable);
			public  Variable valueIn = default(Variable);

			public Variable valueOut = default(Variable);
			/// <summary>
			/// Thumb size in the same units as start and end; 0 gives a plain slider thumb with no
			/// length in the range.
			/// </summary>
			public  Variable sizeIn = default(Variable);

			public Variable sizeOut = default(Variable);
			public  Variable startIn = default(Variable);

			public Variable startOut = default(Variable);
			public  Variable endIn = default(Variable);

			public Variable endOut = default(Variable);
			public  Variable sliderIn = default(Variable);

			public Variable sliderOut = default(Variable);
			public  Variable thumbIn = default(Variable);

			public Variable thumbOut = default(Variable);
			/// <summary>
			/// Cast to Boolean: true lays the bar out horizontally, false vertically.
			/// </summary>
			public  Variable horizIn = default(Variable);

			public Variable horizOut = default(Variable);
			/// <summary>
			/// Cast to Int32 and passed as the control ID, so two sliders given the same id share
			/// drag state.
			/// </summary>
			public  Variable idIn = default(Variable);

			public Variable idOut = default(Variable);
			 /// <summary>
			 /// Value returned by GUI.Slider after any drag this pass.
			 /// </summary>
			 public Variable result = null;
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// All nine arguments are cast in the order of the GUI.Slider signature; the two
				// styles again go track first, then thumb.
				result.Value = UnityEngine.GUI.Slider((UnityEngine.Rect) positionIn.Value, (System.Single) valueIn.Value, (System.Single) sizeIn.Value, (System.Single) startIn.Value, (System.Single) endIn.Value, (UnityEngine.GUIStyle) sliderIn.Value, (UnityEngine.GUIStyle) thumbIn.Value, (System.Boolean) horizIn.Value, (System.Int32) idIn.Value);
                // Copies all nine inputs to their outputs unchanged; none of them reflect the
                // drag.
                positionOut.Value = positionIn.Value; valueOut.Value = valueIn.Value; sizeOut.Value = sizeIn.Value; startOut.Value = startIn.Value; endOut.Value = endIn.Value; sliderOut.Value = sliderIn.Value; thumbOut.Value = thumbIn.Value; horizOut.Value = horizIn.Value; idOut.Value = idIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// Block for the five-argument GUI.HorizontalScrollbar overload. size is how much of the
		/// range the thumb covers: with leftValue 0, rightValue 100 and size 25, the thumb spans a
		/// quarter of the bar.
		/// </summary>
		[VisualLogicBlock(@"HorizontalScrollbar", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		[VisualLogicBlockDescription(@"GUI.HorizontalScrollbar()

Input parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)
 - result (Single)
")]
		public class GUIHorizontalScrollbarDo : LogicBlock {
			
			public  Variable positionIn = default(Variable);

			public Variable positionOut = default(Variable);
			public  Variable valueIn = default(Variable);

			public Variable valueOut = default(Variable);
			/// <summary>
			/// Visible portion of the range, drawn as the thumb length.
			/// </summary>
			public  Variable sizeIn = default(Variable);

			public Variable sizeOut = default(Variable);
			public  Variable leftValueIn = default(Variable);

			public Variable leftValueOut = default(Variable);
			public  Variable rightValueIn = default(Variable);

			public Variable rightValueOut = default(Variable);
			 /// <summary>
			 /// Scroll position returned by GUI.HorizontalScrollbar after any drag or click this
			 /// pass.
			 /// </summary>
			 public Variable result = null;
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// Called with the default scrollbar style; GUIHorizontalScrollbarDo1 takes the
				// style as an input instead.
				result.Value = UnityEngine.GUI.HorizontalScrollbar((UnityEngine.Rect) positionIn.Value, (System.Single) valueIn.Value, (System.Single) sizeIn.Value, (System.Single) leftValueIn.Value, (System.Single) rightValueIn.Value);
				// Outputs mirror the inputs, so valueOut holds the position before this pass's
				// interaction.
				positionOut.Value = positionIn.Value; valueOut.Value = valueIn.Value; sizeOut.Value = sizeIn.Value; leftValueOut.Value = leftValueIn.Value; rightValueOut.Value = rightValueIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// Same as GUIHorizontalScrollbarDo with a single GUIStyle input for the whole scrollbar.
		/// </summary>
		[VisualLogicBlockDescription(@"GUI.HorizontalScrollbar()

Input parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - leftValue (Single)
 - rightValue (Single)
 - style (GUIStyle)
 - result (Single)
")]
		[VisualLogicBlock(@"HorizontalScrollbar", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		public class GUIHorizontalScrollbarDo1 : LogicBlock {
			
			public  Variable positionIn = default(Variable);

			public Variable positionOut = default(Variable);
			public  Variable valueIn = default(Variable);

			public Variable valueOut = default(Variable);
			public  Variable sizeIn = default(Variable);

			public Variable sizeOut = default(Variable);
			public  Variable leftValueIn = default(Variable);

			public Variable leftValueOut = default(Variable);
			public  Variable rightValueIn = default(Variable);

			public Variable rightValueOut = default(Variable);
			public  Variable styleIn = default(Variable);

			public Variable styleOut = default(Variable);
			 /// <summary>
			 /// Scroll position after this pass; feed it back into valueIn to keep the scroll.
			 /// </summary>
			 public Variable result = null;
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// styleIn is cast to GUIStyle and passed as the last argument.
				result.Value = UnityEngine.GUI.HorizontalScrollbar((UnityEngine.Rect) positionIn.Value, (System.Single) valueIn.Value, (System.Single) sizeIn.Value, (System.Single) leftValueIn.Value, (System.Single) rightValueIn.Value, (UnityEngine.GUIStyle) styleIn.Value);
                positionOut.Value = positionIn.Value; valueOut.Value = valueIn.Value; sizeOut.Value = sizeIn.Value; leftValueOut.Value = leftValueIn.Value; rightValueOut.Value = rightValueIn.Value; styleOut.Value = styleIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// Block for the five-argument GUI.VerticalScrollbar overload; topValue is the value at the
		/// top of the bar and bottomValue the value at the bottom, with size again the thumb length
		/// in those units.
		/// </summary>
		[VisualLogicBlockDescription(@"GUI.VerticalScrollbar()

Input parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - topValue (Single)
 - bottomValue (Single)

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - topValue (Single)
 - bottomValue (Single)
 - result (Single)
")]
		[VisualLogicBlock(@"VerticalScrollbar", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		public class GUIVerticalScrollbarDo : LogicBlock {
			
			public  Variable positionIn = default(Variable);

			public Variable positionOut = default(Variable);
			public  Variable valueIn = default(Variable);

			public Variable valueOut = default(Variable);
			public  Variable sizeIn = default(Variable);

			public Variable sizeOut = default(Variable);
			public  Variable topValueIn = default(Variable);

			public Variable topValueOut = default(Variable);
			public  Variable bottomValueIn = default(Variable);

			public Variable bottomValueOut = default(Variable);
			 /// <summary>
			 /// Returned scroll position; valueOut does not change with the drag.
			 /// </summary>
			 public Variable result = null;
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// Uses the default vertical scrollbar style.
				result.Value = UnityEngine.GUI.VerticalScrollbar((UnityEngine.Rect) positionIn.Value, (System.Single) valueIn.Value, (System.Single) sizeIn.Value, (System.Single) topValueIn.Value, (System.Single) bottomValueIn.Value);
				positionOut.Value = positionIn.Value; valueOut.Value = valueIn.Value; sizeOut.Value = sizeIn.Value; topValueOut.Value = topValueIn.Value; bottomValueOut.Value = bottomValueIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// Same as GUIVerticalScrollbarDo with one GUIStyle input for the bar.
		/// </summary>
		[VisualLogicBlockDescription(@"GUI.VerticalScrollbar()

Input parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - topValue (Single)
 - bottomValue (Single)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - value (Single)
 - size (Single)
 - topValue (Single)
 - bottomValue (Single)
 - style (GUIStyle)
 - result (Single)
")]
		[VisualLogicBlock(@"VerticalScrollbar", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		public class GUIVerticalScrollbarDo1 : LogicBlock {
			
			public  Variable positionIn = default(Variable);

			public Variable positionOut = default(Variable);
			public  Variable valueIn = default(Variable);

			public Variable valueOut = default(Variable);
			public  Variable sizeIn = default(Variable);

			public Variable sizeOut = default(Variable);
			public  Variable topValueIn = default(Variable);

			public Variable topValueOut = default(Variable);
			public  Variable bottomValueIn = default(Variable);

			public Variable bottomValueOut = default(Variable);
			public  Variable styleIn = default(Variable);

			public Variable styleOut = default(Variable);
			 /// <summary>
			 /// Scroll position GUI.VerticalScrollbar returns after this pass.
			 /// </summary>
			 public Variable result = null;
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// The style is the sixth argument, after the two range ends.
				result.Value = UnityEngine.GUI.VerticalScrollbar((UnityEngine.Rect) positionIn.Value, (System.Single) valueIn.Value, (System.Single) sizeIn.Value, (System.Single) topValueIn.Value, (System.Single) bottomValueIn.Value, (UnityEngine.GUIStyle) styleIn.Value);
                positionOut.Value = positionIn.Value; valueOut.Value = valueIn.Value; sizeOut.Value = sizeIn.Value; topValueOut.Value = topValueIn.Value; bottomValueOut.Value = bottomValueIn.Value; styleOut.Value = styleIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// Block for GUI.BeginGroup with only a position. The group is opened, the connected blocks
		/// run, and the group is closed again within the one In() call.
		/// </summary>
		[VisualLogicBlock(@"BeginGroup", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		[VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)

Output parameters:
 - position (Rect)
")]
		public class GUIBeginGroupDo : LogicBlock {
			
			 /// <summary>
			 /// Rect of the group in the current GUI coordinates; later controls are placed
			 /// relative to its top-left corner.
			 /// </summary>
			 public Variable positionIn = default(Variable);

            public Variable positionOut = default(Variable);
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// StackOff runs before the group opens and StackOn after it closes, so the pair
				// brackets the whole group and everything the triggers do inside it.
				StackOff(); UnityEngine.GUI.BeginGroup((UnityEngine.Rect) positionIn.Value);
                positionOut.Value = positionIn.Value;
				ActivateTrigger();
				// EndGroup sits after the triggers, so blocks run from them draw inside the group,
				// clipped to its rectangle and offset by its corner. For example, with a group at
				// (100, 50, 200, 100), a child at (10, 10) appears on screen at (110, 60).
				ActivateCustomTriggers();UnityEngine.GUI.EndGroup(); StackOn();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// BeginGroup variant that also shows a text label on the group.
		/// </summary>
		[VisualLogicBlock(@"BeginGroup", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		[VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - text (String)

Output parameters:
 - position (Rect)
 - text (String)
")]
		public class GUIBeginGroupDo1 : LogicBlock {
			
			 public Variable positionIn = default(Variable);

            public Variable positionOut = default(Variable);

 public Variable textIn = default(Variable);

            public Variable textOut = default(Variable);
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// The text is cast to String and drawn as part of the group's background.
				StackOff(); UnityEngine.GUI.BeginGroup((UnityEngine.Rect) positionIn.Value, (System.String) textIn.Value);
                positionOut.Value = positionIn.Value; textOut.Value = textIn.Value;
				ActivateTrigger();
				// The group is closed only after the triggered blocks have drawn, as in
				// GUIBeginGroupDo.
				ActivateCustomTriggers();UnityEngine.GUI.EndGroup(); StackOn();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// BeginGroup variant that shows a Texture on the group.
		/// </summary>
		[VisualLogicBlock(@"BeginGroup", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		[VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - image (Texture)

Output parameters:
 - position (Rect)
 - image (Texture)
")]
		public class GUIBeginGroupDo2 : LogicBlock {
			
			 public Variable positionIn = default(Variable);

            public Variable positionOut = default(Variable);

 public Variable imageIn = default(Variable);

            public Variable imageOut = default(Variable);
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// imageIn is cast to Texture; the image is drawn with the group, behind the
				// controls the triggers add.
				StackOff(); UnityEngine.GUI.BeginGroup((UnityEngine.Rect) positionIn.Value, (UnityEngine.Texture) imageIn.Value);
                positionOut.Value = positionIn.Value; imageOut.Value = imageIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();UnityEngine.GUI.EndGroup(); StackOn();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// BeginGroup variant taking a GUIContent, which can carry text, an image and a tooltip
		/// together.
		/// </summary>
		[VisualLogicBlock(@"BeginGroup", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		[VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - content (GUIContent)

Output parameters:
 - position (Rect)
 - content (GUIContent)
")]
		public class GUIBeginGroupDo3 : LogicBlock {
			
			 public Variable positionIn = default(Variable);

            public Variable positionOut = default(Variable);

 public Variable contentIn = default(Variable);

            public Variable contentOut = default(Variable);
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// contentIn is cast to GUIContent before the group opens.
				StackOff(); UnityEngine.GUI.BeginGroup((UnityEngine.Rect) positionIn.Value, (UnityEngine.GUIContent) contentIn.Value);
                positionOut.Value = positionIn.Value; contentOut.Value = contentIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();UnityEngine.GUI.EndGroup(); StackOn();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// BeginGroup variant that draws the group's background with a given GUIStyle and no
		/// content.
		/// </summary>
		[VisualLogicBlock(@"BeginGroup", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		[VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - style (GUIStyle)
")]
		public class GUIBeginGroupDo4 : LogicBlock {
			
			 public Variable positionIn = default(Variable);

            public Variable positionOut = default(Variable);

 public Variable styleIn = default(Variable);

            public Variable styleOut = default(Variable);
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// The style is applied to the group's background before the connected blocks draw
				// into it.
				StackOff(); UnityEngine.GUI.BeginGroup((UnityEngine.Rect) positionIn.Value, (UnityEngine.GUIStyle) styleIn.Value);
                positionOut.Value = positionIn.Value; styleOut.Value = styleIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();UnityEngine.GUI.EndGroup(); StackOn();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// BeginGroup variant with both a text label and a background style.
		/// </summary>
		[VisualLogicBlock(@"BeginGroup", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		[VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - text (String)
 - style (GUIStyle)
")]
		public class GUIBeginGroupDo5 : LogicBlock {
			
			 public Variable positionIn = default(Variable);

            public Variable positionOut = default(Variable);

 public Variable textIn = default(Variable);

            public Variable textOut = default(Variable);

 public Variable styleIn = default(Variable);

            public Variable styleOut = default(Variable);
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// Text and style go to one BeginGroup call, so the label is drawn with that style.
				StackOff(); UnityEngine.GUI.BeginGroup((UnityEngine.Rect) positionIn.Value, (System.String) textIn.Value, (UnityEngine.GUIStyle) styleIn.Value);
                positionOut.Value = positionIn.Value; textOut.Value = textIn.Value; styleOut.Value = styleIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();UnityEngine.GUI.EndGroup(); StackOn();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// BeginGroup variant with both an image and a background style.
		/// </summary>
		[VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - image (Texture)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - image (Texture)
 - style (GUIStyle)
")]
		[VisualLogicBlock(@"BeginGroup", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		public class GUIBeginGroupDo6 : LogicBlock {
			
			 public Variable positionIn = default(Variable);

            public Variable positionOut = default(Variable);

 public Variable imageIn = default(Variable);

            public Variable imageOut = default(Variable);

 public Variable styleIn = default(Variable);

            public Variable styleOut = default(Variable);
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// The image is drawn in the given style as the group's background.
				StackOff(); UnityEngine.GUI.BeginGroup((UnityEngine.Rect) positionIn.Value, (UnityEngine.Texture) imageIn.Value, (UnityEngine.GUIStyle) styleIn.Value);
                positionOut.Value = positionIn.Value; imageOut.Value = imageIn.Value; styleOut.Value = styleIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();UnityEngine.GUI.EndGroup(); StackOn();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
		/// <summary>
		/// BeginGroup variant with both GUIContent and a background style.
		/// </summary>
		[VisualLogicBlockDescription(@"GUI.BeginGroup()

Input parameters:
 - position (Rect)
 - content (GUIContent)
 - style (GUIStyle)

Output parameters:
 - position (Rect)
 - content (GUIContent)
 - style (GUIStyle)
")]
		[VisualLogicBlock(@"BeginGroup", @"UnityEngine/GUI", ParentName = @"GUI Do")]
		public class GUIBeginGroupDo7 : LogicBlock {
			
			 public Variable positionIn = default(Variable);

            public Variable positionOut = default(Variable);

 public Variable contentIn = default(Variable);

            public Variable contentOut = default(Variable);

 public Variable styleIn = default(Variable);

            public Variable styleOut = default(Variable);
			public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
#region VisualLogicsInitializer
				
#endregion VisualLogicsInitializer
			}

			#region VisualLogicsFields
			#endregion VisualLogicsFields
			
			[EntryTrigger]
			public void In() {
				// Content and style are cast and passed together; the group stays open until the
				// EndGroup after the triggers.
				StackOff(); UnityEngine.GUI.BeginGroup((UnityEngine.Rect) positionIn.Value, (UnityEngine.GUIContent) contentIn.Value, (UnityEngine.GUIStyle) styleIn.Value);
                positionOut.Value = positionIn.Value; contentOut.Value = contentIn.Value; styleOut.Value = styleIn.Value;
				ActivateTrigger();
				// Triggered blocks draw inside the group before EndGroup closes it; StackOn then
				// follows.
				ActivateCustomTriggers();UnityEngine.GUI.EndGroup(); StackOn();
			}

			public override bool GetUseCustomTriggers() {
				return true;
			}
		}
}
