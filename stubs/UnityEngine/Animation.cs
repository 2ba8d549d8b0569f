// Stand-in for the engine's UnityEngine.Animation (see README): states by name; nothing is sampled and no time passes.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Keeps one AnimationState a clip. Play, CrossFade, Blend and the queued calls set which
	/// states are enabled and their weight and time; as no time passes in the stand-in, a fade
	/// ends at once and a state queued behind a playing one waits, disabled.
	/// </summary>
	public class Animation : Behaviour, IEnumerable
	{
		private const string QueuedSuffix = " - Queued Clone";

		private readonly List<AnimationState> states = new List<AnimationState>();

		public Animation()
		{
			playAutomatically = true;
		}

		public AnimationClip clip { get; set; }
		public bool playAutomatically { get; set; }
		public bool animatePhysics { get; set; }
		public WrapMode wrapMode { get; set; }
		public AnimationCullingType cullingType { get; set; }
		public Bounds localBounds { get; set; }

		public bool isPlaying
		{
			get { return states.Exists(s => s.enabled); }
		}

		public bool IsPlaying(string name)
		{
			AnimationState state = Find(name);
			return state != null && state.enabled;
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			AnimationState state = Find(newName);
			if (state != null)
				states.Remove(state);
			state = new AnimationState(newName, clip);
			state.wrapMode = wrapMode;
			states.Add(state);
		}

		public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame)
		{
			AddClip(clip, newName, firstFrame, lastFrame, false);
		}

		/// <summary>Adds the frames firstFrame..lastFrame of clip as a clip of its own.</summary>
		public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame)
		{
			AnimationClip part = new AnimationClip();
			part.name = newName;
			part.frameRate = clip.frameRate;
			part.length = (lastFrame - firstFrame + (addLoopFrame ? 1 : 0)) / clip.frameRate;
			AddClip(part, newName);
		}

		public void RemoveClip(AnimationClip clip)
		{
			states.RemoveAll(s => s.clip == clip);
		}

		public void RemoveClip(string clipName)
		{
			states.RemoveAll(s => s.name == clipName);
		}

		public AnimationClip GetClip(string name)
		{
			AnimationState state = Find(name);
			return state == null ? null : state.clip;
		}

		public int GetClipCount()
		{
			return states.Count;
		}

		public IEnumerator GetEnumerator()
		{
			return states.ToArray().GetEnumerator();
		}

		/// <summary>Plays the state of the default clip.</summary>
		public bool Play()
		{
			return Play(PlayMode.StopSameLayer);
		}

		public bool Play(PlayMode mode)
		{
			AnimationState state = clip == null ? null : states.Find(s => s.clip == clip);
			return state != null && Play(state.name, mode);
		}

		public bool Play(AnimationPlayMode mode)
		{
			return Play();
		}

		public bool Play(string animation)
		{
			return Play(animation, PlayMode.StopSameLayer);
		}

		public bool Play(string animation, AnimationPlayMode mode)
		{
			return Play(animation);
		}

		/// <summary>Enables the state at full weight (rewound unless it was playing) and stops the others of its layer, or all.</summary>
		public bool Play(string animation, PlayMode mode)
		{
			AnimationState state = Find(animation);
			if (state == null)
				return false;
			StopOthers(state, mode);
			state.Start();
			return true;
		}

		public void CrossFade(string animation)
		{
			CrossFade(animation, 0.3f, PlayMode.StopSameLayer);
		}

		public void CrossFade(string animation, float fadeLength)
		{
			CrossFade(animation, fadeLength, PlayMode.StopSameLayer);
		}

		/// <summary>The fade ends at once: the state plays at full weight, the others of its layer (or all) stop.</summary>
		public void CrossFade(string animation, float fadeLength, PlayMode mode)
		{
			Play(animation, mode);
		}

		public void Blend(string animation)
		{
			Blend(animation, 1f, 0.3f);
		}

		public void Blend(string animation, float targetWeight)
		{
			Blend(animation, targetWeight, 0.3f);
		}

		/// <summary>Enables the state at targetWeight, leaving the others as they are.</summary>
		public void Blend(string animation, float targetWeight, float fadeLength)
		{
			AnimationState state = Find(animation);
			if (state == null)
				return;
			if (!state.enabled)
				state.time = 0f;
			state.enabled = true;
			state.weight = targetWeight;
		}

		public AnimationState PlayQueued(string animation)
		{
			return PlayQueued(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer);
		}

		public AnimationState PlayQueued(string animation, QueueMode queue)
		{
			return PlayQueued(animation, queue, PlayMode.StopSameLayer);
		}

		/// <summary>
		/// Adds a copy of the state that plays now (PlayNow, or nothing else plays) or waits,
		/// disabled, behind the playing ones.
		/// </summary>
		public AnimationState PlayQueued(string animation, QueueMode queue, PlayMode mode)
		{
			AnimationState source = Find(animation);
			if (source == null)
				return null;
			AnimationState copy = source.Copy(animation + QueuedSuffix);
			bool othersPlaying = states.Exists(s => s.enabled && (mode == PlayMode.StopAll || s.layer == copy.layer));
			states.Add(copy);
			if (queue == QueueMode.PlayNow || !othersPlaying)
			{
				StopOthers(copy, mode);
				copy.Start();
			}
			return copy;
		}

		public AnimationState CrossFadeQueued(string animation)
		{
			return CrossFadeQueued(animation, 0.3f, QueueMode.CompleteOthers, PlayMode.StopSameLayer);
		}

		public AnimationState CrossFadeQueued(string animation, float fadeLength)
		{
			return CrossFadeQueued(animation, fadeLength, QueueMode.CompleteOthers, PlayMode.StopSameLayer);
		}

		public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue)
		{
			return CrossFadeQueued(animation, fadeLength, queue, PlayMode.StopSameLayer);
		}

		/// <summary>As PlayQueued: the fade ends at once.</summary>
		public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue, PlayMode mode)
		{
			return PlayQueued(animation, queue, mode);
		}

		/// <summary>Disables every state and rewinds it.</summary>
		public void Stop()
		{
			foreach (AnimationState state in states)
				state.Stop();
		}

		public void Stop(string name)
		{
			AnimationState state = Find(name);
			if (state != null)
				state.Stop();
		}

		public void Rewind()
		{
			foreach (AnimationState state in states)
				state.time = 0f;
		}

		public void Rewind(string name)
		{
			AnimationState state = Find(name);
			if (state != null)
				state.time = 0f;
		}

		/// <summary>Nothing is posed in the stand-in, so sampling the current states changes nothing.</summary>
		public void Sample()
		{
		}

		/// <summary>Gives the enabled states of the layer one normalized speed, their weighted mean.</summary>
		public void SyncLayer(int layer)
		{
			float weights = 0f;
			float sum = 0f;
			foreach (AnimationState state in states)
			{
				if (state.enabled && state.layer == layer)
				{
					weights += state.weight;
					sum += state.weight * state.normalizedSpeed;
				}
			}
			if (weights == 0f)
				return;
			foreach (AnimationState state in states)
			{
				if (state.enabled && state.layer == layer)
					state.normalizedSpeed = sum / weights;
			}
		}

		private AnimationState Find(string name)
		{
			return states.Find(s => s.name == name);
		}

		private void StopOthers(AnimationState state, PlayMode mode)
		{
			foreach (AnimationState other in states)
			{
				if (other != state && (mode == PlayMode.StopAll || other.layer == state.layer))
					other.Stop();
			}
		}
	}
}
