using System.Collections.Generic;
using UnityEngine;

namespace Obvobex.Elrivik.Runtime
{
	/// <summary>
	/// The MonoBehaviour that hosts a graph of blocks. The engine's OnEnable, Start and OnDestroy
	/// reach the blocks' [MonoBehaviourEvent] methods; OnDestroy also calls each block's OnDestroy.
	/// </summary>
	public class ElrivikComponent : MonoBehaviour
	{
		private readonly List<LogicBlock> blocks = new List<LogicBlock>();

		/// <summary>
		/// Joins a block to this graph: its unset Variables are made, its ParameterEvents getters
		/// bound and its default data initialised.
		/// </summary>
		public T AddBlock<T>(T block) where T : LogicBlock
		{
			block.Join(this);
			blocks.Add(block);
			return block;
		}

		private void OnEnable()
		{
			Raise(MonoBehaviourEventType.OnEnable);
		}

		private void Start()
		{
			Raise(MonoBehaviourEventType.Start);
		}

		private void OnDestroy()
		{
			Raise(MonoBehaviourEventType.OnDestroy);
			foreach (LogicBlock block in blocks.ToArray())
				block.OnDestroy();
		}

		private void Raise(MonoBehaviourEventType eventType)
		{
			foreach (LogicBlock block in blocks.ToArray())
				block.Raise(eventType);
		}
	}
}
