// Stand-in for the engine's UnityEngine.AnimationState (see README): one clip's playback state inside an Animation.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationState : TrackedReference
	{
		private readonly List<Transform> mixingTransforms = new List<Transform>();

		public AnimationState()
		{
			speed = 1f;
		}

		internal AnimationState(string name, AnimationClip clip)
			: this()
		{
			this.name = name;
			this.clip = clip;
		}

		public AnimationClip clip { get; private set; }
		public string name { get; set; }
		public bool enabled { get; set; }
		public float weight { get; set; }
		public float time { get; set; }
		public float speed { get; set; }
		public int layer { get; set; }
		public WrapMode wrapMode { get; set; }
		public AnimationBlendMode blendMode { get; set; }

		public float length
		{
			get { return clip == null ? 0f : clip.length; }
		}

		/// <summary>time as a share of length (0 while the state has no length).</summary>
		public float normalizedTime
		{
			get { return length == 0f ? 0f : time / length; }
			set { time = value * length; }
		}

		/// <summary>speed as lengths a second (0 while the state has no length).</summary>
		public float normalizedSpeed
		{
			get { return length == 0f ? 0f : speed / length; }
			set { speed = value * length; }
		}

		public void AddMixingTransform(Transform mix)
		{
			AddMixingTransform(mix, true);
		}

		/// <summary>Limits the state to mix (and, recursive, its children).</summary>
		public void AddMixingTransform(Transform mix, bool recursive)
		{
			if (!mixingTransforms.Contains(mix))
				mixingTransforms.Add(mix);
			if (!recursive)
				return;
			foreach (Transform child in mix)
				AddMixingTransform(child, true);
		}

		public void RemoveMixingTransform(Transform mix)
		{
			mixingTransforms.Remove(mix);
		}

		internal AnimationState Copy(string newName)
		{
			AnimationState copy = new AnimationState(newName, clip);
			copy.speed = speed;
			copy.layer = layer;
			copy.wrapMode = wrapMode;
			copy.blendMode = blendMode;
			return copy;
		}

		internal void Start()
		{
			if (!enabled)
				time = 0f;
			enabled = true;
			weight = 1f;
		}

		internal void Stop()
		{
			enabled = false;
			weight = 0f;
			time = 0f;
		}
	}
}
