/*
 * Exposes properties of Unity's Material, plus Material.SetColor, as visual logic blocks. Each
 * property block reads MaterialIn with an as-cast when its In entry trigger fires and checks it
 * for null. It then either writes "Material is NULL" to errorMessage and fires Error, or reads or
 * assigns the property and fires the default trigger. Getters publish the property value, while
 * setters assign the cast input and pass the same Material reference on through MaterialOut. The
 * name and hideFlags blocks are marked Obsolete and filed under an [Inherited] parent.
 * MaterialSetColorDo uses the same null-then-act pattern and also echoes its arguments.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the material's shader; a missing Material is reported through the Error trigger rather
	/// than by an exception.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return shader (Shader) property of Material")]
	[VisualLogicBlockAttribute("shader", "UnityEngine/Material", ParentName = "Material Get")]
	public class MaterialshaderGet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		// Output properties
		public Variable shaderOut;
		public Variable errorMessage;

 
		/// <summary>
		/// Exit and Error are both registered here, and In fires exactly one of them per call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			// valid is always true, so the test below reads as (_material != null) != true.
			// Equality operators share one precedence level and group left to right, so it is true
			// exactly when the material is null.
			Boolean valid = true;
			// as yields null both for an empty Variable and for a value of another type, so a
			// Texture wired in by mistake also takes the Error path with the same message.
			Material _material = MaterialIn.Value as Material;
			// _material is typed Material, so this comparison uses UnityEngine.Object's equality,
			// under which a destroyed material also counts as null.
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				// Reached only for a non-null material; the else-if is the exact negation of the
				// first test, so one of the two triggers always fires.
				shaderOut.Value = _material.shader;

				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Assigns a shader in place. Material is a reference type, so every holder of this reference
	/// sees the change.
	/// </summary>
	[VisualLogicBlockAttribute("shader", "UnityEngine/Material", ParentName = "Material Set")]
	[VisualLogicBlockDescription( "Sets shader (Shader) property of Material" )] 
	public class MaterialshaderSet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		public Variable shaderIn;
		// Output properties
		public Variable MaterialOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");	
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				// On this path neither the property nor MaterialOut is written, so downstream
				// blocks must follow Error rather than read MaterialOut.
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				// A null shaderIn passes the reference cast as null and is assigned as is. A
				// non-Shader value throws InvalidCastException, and no trigger fires.
				_material.shader = (Shader)shaderIn.Value;
				// MaterialOut receives the same instance, not a copy, so this block and later
				// blocks share one material.
				MaterialOut.Value = _material;
		
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Same null guard as the shader getter; colorOut receives a boxed Color struct.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return color (Color) property of Material")]
	[VisualLogicBlockAttribute("color", "UnityEngine/Material", ParentName = "Material Get")]
	public class MaterialcolorGet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		// Output properties
		public Variable colorOut;
		public Variable errorMessage;

 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				colorOut.Value = _material.color;

				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockAttribute("color", "UnityEngine/Material", ParentName = "Material Set")]
	[VisualLogicBlockDescription( "Sets color (Color) property of Material" )] 
	public class MaterialcolorSet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		public Variable colorIn;
		// Output properties
		public Variable MaterialOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");	
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				// colorIn must hold a boxed Color. An empty Variable or a Color32 value makes the
				// unboxing cast throw before MaterialOut is written.
				_material.color = (Color)colorIn.Value;
				MaterialOut.Value = _material;
		
				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlockDescriptionAttribute("Return mainTexture (Texture) property of Material")]
	[VisualLogicBlockAttribute("mainTexture", "UnityEngine/Material", ParentName = "Material Get")]
	public class MaterialmainTextureGet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		// Output properties
		public Variable maintextureOut;
		public Variable errorMessage;

 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				// The texture is published by reference, and may itself be null if the material
				// has none assigned.
				maintextureOut.Value = _material.mainTexture;

				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescriptionAttribute("Sets mainTexture (Texture) property of Material")]
	[VisualLogicBlockAttribute("mainTexture", "UnityEngine/Material", ParentName = "Material Set")]
	public class MaterialmainTextureSet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		public Variable mainTextureIn;
		// Output properties
		public Variable MaterialOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");	
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				// This is a reference cast, unlike the Color and Vector2 setters, so a null input
				// clears the texture rather than throwing.
				_material.mainTexture = (Texture)mainTextureIn.Value;
				MaterialOut.Value = _material;
		
				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlockDescriptionAttribute("Return mainTextureOffset (Vector2) property of Material")]
	[VisualLogicBlockAttribute("mainTextureOffset", "UnityEngine/Material", ParentName = "Material Get")]
	public class MaterialmainTextureOffsetGet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		// Output properties
		public Variable maintextureoffsetOut;
		public Variable errorMessage;

 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				// The offset is a Vector2 struct, so maintextureoffsetOut holds a boxed copy;
				// later changes to the material do not alter it.
				maintextureoffsetOut.Value = _material.mainTextureOffset;

				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescriptionAttribute("Sets mainTextureOffset (Vector2) property of Material")]
	[VisualLogicBlockAttribute("mainTextureOffset", "UnityEngine/Material", ParentName = "Material Set")]
	public class MaterialmainTextureOffsetSet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		public Variable mainTextureOffsetIn;
		// Output properties
		public Variable MaterialOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");	
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				// The Vector2 must be unboxed exactly. A boxed Vector3 such as (1, 2, 0) throws
				// here even though Unity converts Vector3 to Vector2 implicitly, because unboxing
				// does not apply user-defined conversions.
				_material.mainTextureOffset = (Vector2)mainTextureOffsetIn.Value;
				MaterialOut.Value = _material;
		
				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlockDescriptionAttribute("Return mainTextureScale (Vector2) property of Material")]
	[VisualLogicBlockAttribute("mainTextureScale", "UnityEngine/Material", ParentName = "Material Get")]
	public class MaterialmainTextureScaleGet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		// Output properties
		public Variable maintexturescaleOut;
		public Variable errorMessage;

 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				maintexturescaleOut.Value = _material.mainTextureScale;

				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockDescriptionAttribute("Sets mainTextureScale (Vector2) property of Material")]
	[VisualLogicBlockAttribute("mainTextureScale", "UnityEngine/Material", ParentName = "Material Set")]
	public class MaterialmainTextureScaleSet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		public Variable mainTextureScaleIn;
		// Output properties
		public Variable MaterialOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");	
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				// Same exact-unboxing rule as the offset setter; a boxed Vector3 scale throws
				// instead of being truncated.
				_material.mainTextureScale = (Vector2)mainTextureScaleIn.Value;
				MaterialOut.Value = _material;
		
				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlockAttribute("passCount", "UnityEngine/Material", ParentName = "Material Get")]
	[VisualLogicBlockDescription( "Return passCount (Int32) property of Material" )] 
	public class MaterialpassCountGet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		// Output properties
		public Variable passcountOut;
		public Variable errorMessage;

 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				// passCount is published as a boxed Int32 through passcountOut.
				passcountOut.Value = _material.passCount;

				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlockAttribute("renderQueue", "UnityEngine/Material", ParentName = "Material Get")]
	[VisualLogicBlockDescription( "Return renderQueue (Int32) property of Material" )] 
	public class MaterialrenderQueueGet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		// Output properties
		public Variable renderqueueOut;
		public Variable errorMessage;

 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				renderqueueOut.Value = _material.renderQueue;

				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlockAttribute("renderQueue", "UnityEngine/Material", ParentName = "Material Set")]
	[VisualLogicBlockDescription( "Sets renderQueue (Int32) property of Material" )] 
	public class MaterialrenderQueueSet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		public Variable renderQueueIn;
		// Output properties
		public Variable MaterialOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");	
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				// renderQueueIn must be a boxed Int32. A boxed Int64 such as 3000L, or a boxed
				// float such as 3000f, throws InvalidCastException rather than converting.
				_material.renderQueue = (Int32)renderQueueIn.Value;
				MaterialOut.Value = _material;
		
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Obsolete makes any code that references this class produce a compiler warning; when run, the
	/// block still reads the name of the material object.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlockDescriptionAttribute("Return name (String) property of Material")]
	[VisualLogicBlockAttribute("name", "UnityEngine/Material", ParentName = "[Inherited] Material Get")]
	public class MaterialnameGet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		// Output properties
		public Variable nameOut;
		public Variable errorMessage;

 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				nameOut.Value = _material.name;

				ActivateTrigger();
			}
		}
	}
	[Obsolete()]
	[VisualLogicBlockDescriptionAttribute("Sets name (String) property of Material")]
	[VisualLogicBlockAttribute("name", "UnityEngine/Material", ParentName = "[Inherited] Material Set")]
	public class MaterialnameSet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		public Variable nameIn;
		// Output properties
		public Variable MaterialOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");	
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				// A null nameIn casts to a null string and is assigned directly; a non-string
				// value throws before MaterialOut is written.
				_material.name = (String)nameIn.Value;
				MaterialOut.Value = _material;
		
				ActivateTrigger();
			}
		}
	}

	[Obsolete()]
	[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of Material")]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/Material", ParentName = "[Inherited] Material Get")]
	public class MaterialhideFlagsGet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		// Output properties
		public Variable hideflagsOut;
		public Variable errorMessage;

 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				hideflagsOut.Value = _material.hideFlags;

				ActivateTrigger();
			}
		}
	}
	[Obsolete()]
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of Material")]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/Material", ParentName = "[Inherited] Material Set")]
	public class MaterialhideFlagsSet 
		: LogicBlock
	{
		// Input properties
		public Variable MaterialIn;
		public Variable hideFlagsIn;
		// Output properties
		public Variable MaterialOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");	
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Boolean valid = true;
			Material _material = MaterialIn.Value as Material;
			if (_material != null != valid)
			{
				errorMessage.Value = "Material is NULL";
				ActivateTrigger("Error");
			}
			else if (_material != null == valid)
			{
				// Unboxing to the HideFlags enum accepts a boxed HideFlags or a boxed value of its
				// underlying integer type, but no other numeric type.
				_material.hideFlags = (HideFlags)hideFlagsIn.Value;
				MaterialOut.Value = _material;
		
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Material.SetColor()
	/// 
	/// Input parameters:
	///  - Material Instance (Material)
	///  - propertyName (String)
	///  - color (Color)
	///  
	/// Output parameters:
	///  - propertyName (String)
	///  - color (Color)
	/// </summary>
	[VisualLogicBlockAttribute("SetColor", "UnityEngine/Material", ParentName = "Material Do")]
	[VisualLogicBlockDescription( "Material.SetColor()\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - Material Instance (Material)\r\n" + 
		" - propertyName (String)\r\n" + 
		" - color (Color)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - propertyName (String)\r\n" + 
		" - color (Color)\r\n" )]
	public class MaterialSetColorDo 
		: LogicBlock
	{
		public Variable MaterialIn;
		public Variable errorMessage;
		public Variable propertyNameIn;
		public Variable propertyNameOut;
		public Variable colorIn;
		public Variable colorOut;
		/// <summary>
		/// result receives the Material itself once SetColor returns.
		/// </summary>
		public Variable result;
 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			Material __MaterialIn = MaterialIn.Value as Material;
			// Unlike the property blocks, this tests null directly; the effect is the same, and a
			// destroyed material also fails the test through UnityEngine.Object's equality.
			if (__MaterialIn == null)
			{
				errorMessage.Value = "Material Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Both casts run before SetColor; an empty colorIn throws from unboxing, and the
				// property name string is passed on as given.
				__MaterialIn.SetColor((String)propertyNameIn.Value, (Color)colorIn.Value);
				// The echoed outputs and result are set only after SetColor returns, so a throwing
				// call leaves them unchanged.
				propertyNameOut.Value = propertyNameIn.Value;
				colorOut.Value = colorIn.Value;
				result.Value = __MaterialIn;
			
				ActivateTrigger();
			}
		}
	}

}
