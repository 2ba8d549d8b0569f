// Stand-in for the engine's UnityEngine.ParticleSystem (see README): keeps its particles and play state; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Emit adds particles made from the start values, Clear removes them, GetParticles and
	/// SetParticles copy them out and in; Simulate moves them and ages them. The calls with
	/// withChildren reach the systems on the children too.
	/// </summary>
	public class ParticleSystem : Component
	{
		private readonly List<Particle> particles = new List<Particle>();
		private bool playing;
		private bool paused;

		public ParticleSystem()
		{
			duration = 5f;
			loop = true;
			playOnAwake = true;
			playbackSpeed = 1f;
			enableEmission = true;
			emissionRate = 10f;
			startLifetime = 5f;
			startSpeed = 5f;
			startSize = 1f;
			startColor = new Color(1f, 1f, 1f, 1f);
		}

		public struct Particle
		{
			public Vector3 position { get; set; }
			public Vector3 velocity { get; set; }
			public float lifetime { get; set; }
			public float startLifetime { get; set; }
			public float size { get; set; }
			public float rotation { get; set; }
			public float angularVelocity { get; set; }
			public Color32 color { get; set; }
			public uint randomSeed { get; set; }
		}

		public float duration { get; private set; }
		public float time { get; set; }
		public bool loop { get; set; }
		public bool playOnAwake { get; set; }
		public float playbackSpeed { get; set; }
		public bool enableEmission { get; set; }
		public float emissionRate { get; set; }
		public float gravityModifier { get; set; }
		public uint randomSeed { get; set; }
		public float startDelay { get; set; }
		public float startLifetime { get; set; }
		public float startSpeed { get; set; }
		public float startSize { get; set; }
		public float startRotation { get; set; }
		public Color startColor { get; set; }

		public int particleCount
		{
			get { return particles.Count; }
		}

		public bool isPlaying
		{
			get { return playing; }
		}

		public bool isPaused
		{
			get { return paused; }
		}

		public bool isStopped
		{
			get { return !playing && !paused; }
		}

		/// <summary>Emits count particles from the start values, moving along the system's local z.</summary>
		public void Emit(int count)
		{
			for (int i = 0; i < count; i++)
			{
				Particle particle = new Particle();
				particle.velocity = new Vector3(0f, 0f, startSpeed);
				particle.lifetime = startLifetime;
				particle.startLifetime = startLifetime;
				particle.size = startSize;
				particle.rotation = startRotation;
				particle.color = startColor;
				particles.Add(particle);
			}
		}

		public void Emit(Vector3 position, Vector3 velocity, float size, float lifetime, Color32 color)
		{
			Particle particle = new Particle();
			particle.position = position;
			particle.velocity = velocity;
			particle.size = size;
			particle.lifetime = lifetime;
			particle.startLifetime = lifetime;
			particle.color = color;
			particles.Add(particle);
		}

		public void Emit(Particle particle)
		{
			particles.Add(particle);
		}

		/// <summary>Copies as many particles as fit into the array and gives how many.</summary>
		public int GetParticles(Particle[] particles)
		{
			int count = System.Math.Min(particles.Length, this.particles.Count);
			this.particles.CopyTo(0, particles, 0, count);
			return count;
		}

		/// <summary>The first size particles of the array become the system's particles.</summary>
		public void SetParticles(Particle[] particles, int size)
		{
			this.particles.Clear();
			for (int i = 0; i < size && i < particles.Length; i++)
				this.particles.Add(particles[i]);
		}

		public new void Clear()
		{
			Clear(true);
		}

		public void Clear(bool withChildren)
		{
			foreach (ParticleSystem system in Systems(withChildren))
				system.particles.Clear();
		}

		public void Play()
		{
			Play(true);
		}

		public void Play(bool withChildren)
		{
			foreach (ParticleSystem system in Systems(withChildren))
			{
				system.playing = true;
				system.paused = false;
			}
		}

		/// <summary>Stops emitting; the particles there are stay.</summary>
		public void Stop()
		{
			Stop(true);
		}

		public void Stop(bool withChildren)
		{
			foreach (ParticleSystem system in Systems(withChildren))
			{
				system.playing = false;
				system.paused = false;
			}
		}

		public void Pause()
		{
			Pause(true);
		}

		public void Pause(bool withChildren)
		{
			foreach (ParticleSystem system in Systems(withChildren))
			{
				if (system.playing)
				{
					system.playing = false;
					system.paused = true;
				}
			}
		}

		/// <summary>Alive while it plays or still has particles.</summary>
		public bool IsAlive()
		{
			return IsAlive(true);
		}

		public bool IsAlive(bool withChildren)
		{
			foreach (ParticleSystem system in Systems(withChildren))
			{
				if (system.playing || system.particles.Count > 0)
					return true;
			}
			return false;
		}

		public void Simulate(float t)
		{
			Simulate(t, true, true);
		}

		public void Simulate(float t, bool withChildren)
		{
			Simulate(t, withChildren, true);
		}

		/// <summary>
		/// Moves the particles on by t seconds (restart: from an empty system at time 0), drops the
		/// ones whose lifetime ran out, and leaves the system paused.
		/// </summary>
		public void Simulate(float t, bool withChildren, bool restart)
		{
			foreach (ParticleSystem system in Systems(withChildren))
			{
				if (restart)
				{
					system.particles.Clear();
					system.time = 0f;
				}
				system.Advance(t);
				system.playing = false;
				system.paused = true;
			}
		}

		/// <summary>Ages and moves the particles, and emits (while emission is on) emissionRate a second over the span.</summary>
		private void Advance(float t)
		{
			for (int i = particles.Count - 1; i >= 0; i--)
			{
				Particle particle = particles[i];
				particle.lifetime -= t;
				if (particle.lifetime <= 0f)
				{
					particles.RemoveAt(i);
					continue;
				}
				particle.position += particle.velocity * t;
				particle.rotation += particle.angularVelocity * t;
				particles[i] = particle;
			}
			if (enableEmission && emissionRate > 0f)
			{
				int count = (int)(emissionRate * t);
				for (int k = 1; k <= count; k++)
				{
					float age = t - k / emissionRate;
					if (age >= startLifetime)
						continue;
					Emit(1);
					Particle particle = particles[particles.Count - 1];
					particle.lifetime -= age;
					particle.position += particle.velocity * age;
					particles[particles.Count - 1] = particle;
				}
			}
			time = loop ? (time + t) % duration : System.Math.Min(time + t, duration);
		}

		private IEnumerable<ParticleSystem> Systems(bool withChildren)
		{
			if (!withChildren)
				return new[] { this };
			return GetComponentsInChildren<ParticleSystem>(true);
		}
	}
}
