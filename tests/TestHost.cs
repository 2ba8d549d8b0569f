using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The engine stand-in keeps its scene in statics, so the tests that use it run one at a time.</summary>
	[CollectionDefinition("Engine", DisableParallelization = true)]
	public class EngineCollection
	{
	}

	/// <summary>The host's part, as the start does it: a graph on a GameObject, then the engine's lifecycle.</summary>
	public static class TestHost
	{
		/// <summary>A fresh scene with one inactive GameObject that hosts an ElrivikComponent.</summary>
		public static ElrivikComponent NewGraph(string name = "Graph")
		{
			EngineHost.Reset();
			GameObject host = new GameObject(name);
			host.SetActive(false);
			return host.AddComponent<ElrivikComponent>();
		}

		/// <summary>Activates the graph's GameObject (OnEnable) and runs one frame (Start, Update).</summary>
		public static void Run(this ElrivikComponent graph)
		{
			graph.gameObject.SetActive(true);
			EngineHost.Frame();
		}

		/// <summary>A new GameObject of the name, under the parent when one is given, with the component added.</summary>
		public static T Make<T>(string name, Transform parent = null) where T : Component
		{
			GameObject go = new GameObject(name);
			go.transform.parent = parent;
			return go.AddComponent<T>();
		}

		/// <summary>Sets the pointer and button 0, then runs a frame.</summary>
		public static void Mouse(Vector3 position, bool held, float deltaTime = 1f / 60f)
		{
			EngineHost.SetMousePosition(position);
			EngineHost.SetMouseButton(0, held);
			EngineHost.Frame(deltaTime);
		}
	}

	/// <summary>A block that records its seen input each time its entry trigger runs.</summary>
	public class Probe : LogicBlock
	{
		public readonly List<object> Runs = new List<object>();
		public Variable seen;

		[EntryTrigger]
		public void In()
		{
			Runs.Add(seen.Value);
		}
	}
}
