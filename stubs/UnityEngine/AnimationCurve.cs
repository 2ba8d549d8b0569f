// Stand-in for the engine's UnityEngine.AnimationCurve (see README): keys kept in time order, Hermite evaluation.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationCurve
	{
		private readonly List<Keyframe> keyList = new List<Keyframe>();

		public AnimationCurve()
		{
		}

		public AnimationCurve(params Keyframe[] keys)
		{
			this.keys = keys;
		}

		public Keyframe[] keys
		{
			get { return keyList.ToArray(); }
			set
			{
				keyList.Clear();
				if (value != null)
					keyList.AddRange(value);
				keyList.Sort((a, b) => a.time.CompareTo(b.time));
			}
		}

		public int length
		{
			get { return keyList.Count; }
		}

		public WrapMode preWrapMode { get; set; }
		public WrapMode postWrapMode { get; set; }

		/// <summary>A straight line from (timeStart, valueStart) to (timeEnd, valueEnd).</summary>
		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			float slope = (valueEnd - valueStart) / (timeEnd - timeStart);
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, slope), new Keyframe(timeEnd, valueEnd, slope, 0f));
		}

		/// <summary>Flat tangents at both ends: the curve starts and stops slowly.</summary>
		public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
		}

		/// <summary>Inserts the key in time order; a key already at that time refuses it (-1).</summary>
		public int AddKey(Keyframe key)
		{
			int index = 0;
			while (index < keyList.Count && keyList[index].time < key.time)
				index++;
			if (index < keyList.Count && keyList[index].time == key.time)
				return -1;
			keyList.Insert(index, key);
			return index;
		}

		/// <summary>Adds a key whose tangents follow the slope through its neighbours.</summary>
		public int AddKey(float time, float value)
		{
			int index = AddKey(new Keyframe(time, value));
			if (index >= 0)
				SmoothTangents(index, 0f);
			return index;
		}

		/// <summary>Replaces the key at index and gives the index it ends up at.</summary>
		public int MoveKey(int index, Keyframe key)
		{
			Keyframe old = keyList[index];
			keyList.RemoveAt(index);
			int moved = AddKey(key);
			if (moved >= 0)
				return moved;
			keyList.Insert(index, old);
			return index;
		}

		public void RemoveKey(int index)
		{
			keyList.RemoveAt(index);
		}

		/// <summary>
		/// Sets both tangents of the key to the mean slope towards its neighbours, scaled down by
		/// weight (0 keeps the mean, 1 flattens it).
		/// </summary>
		public void SmoothTangents(int index, float weight)
		{
			Keyframe key = keyList[index];
			float slopes = 0f;
			int count = 0;
			if (index > 0)
			{
				Keyframe prev = keyList[index - 1];
				slopes += (key.value - prev.value) / (key.time - prev.time);
				count++;
			}
			if (index < keyList.Count - 1)
			{
				Keyframe next = keyList[index + 1];
				slopes += (next.value - key.value) / (next.time - key.time);
				count++;
			}
			float tangent = count == 0 ? 0f : slopes / count * (1f - weight);
			key.inTangent = tangent;
			key.outTangent = tangent;
			keyList[index] = key;
		}

		public float Evaluate(float time)
		{
			if (keyList.Count == 0)
				return 0f;
			Keyframe first = keyList[0];
			Keyframe last = keyList[keyList.Count - 1];
			if (keyList.Count == 1)
				return first.value;
			if (time < first.time)
				time = Wrap(time, first.time, last.time, preWrapMode);
			else if (time > last.time)
				time = Wrap(time, first.time, last.time, postWrapMode);
			int i = 1;
			while (i < keyList.Count - 1 && keyList[i].time < time)
				i++;
			return Hermite(keyList[i - 1], keyList[i], time);
		}

		private static float Wrap(float time, float start, float end, WrapMode mode)
		{
			float span = end - start;
			if (mode == WrapMode.Loop)
				return start + Mathf.Repeat(time - start, span);
			if (mode == WrapMode.PingPong)
			{
				float t = Mathf.Repeat(time - start, span * 2f);
				return start + (t > span ? span * 2f - t : t);
			}
			return Math.Min(Math.Max(time, start), end);
		}

		/// <summary>Cubic Hermite between two keys; an infinite tangent holds the first value (a step).</summary>
		private static float Hermite(Keyframe a, Keyframe b, float time)
		{
			if (float.IsInfinity(a.outTangent) || float.IsInfinity(b.inTangent))
				return a.value;
			float dt = b.time - a.time;
			float s = (time - a.time) / dt;
			float s2 = s * s;
			float s3 = s2 * s;
			return (2f * s3 - 3f * s2 + 1f) * a.value
				+ (s3 - 2f * s2 + s) * dt * a.outTangent
				+ (-2f * s3 + 3f * s2) * b.value
				+ (s3 - s2) * dt * b.inTangent;
		}
	}
}
