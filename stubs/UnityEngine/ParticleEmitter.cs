// Stand-in for the engine's UnityEngine.ParticleEmitter (see README): the legacy emitter keeps its particles; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Emit adds particles (sizes, energies and velocities drawn between the min and max
	/// settings), ClearParticles removes them, particles reads and writes them; Simulate moves
	/// and ages them.
	/// </summary>
	public class ParticleEmitter : Component
	{
		private readonly List<Particle> list = new List<Particle>();
		private readonly System.Random random = new System.Random();

		public ParticleEmitter()
		{
			enabled = true;
			emit = true;
			minSize = 0.1f;
			maxSize = 0.1f;
			minEnergy = 3f;
			maxEnergy = 3f;
			minEmission = 50f;
			maxEmission = 50f;
			emitterVelocityScale = 0.05f;
			useWorldSpace = true;
		}

		public bool enabled { get; set; }
		public bool emit { get; set; }
		public float minSize { get; set; }
		public float maxSize { get; set; }
		public float minEnergy { get; set; }
		public float maxEnergy { get; set; }
		public float minEmission { get; set; }
		public float maxEmission { get; set; }
		public float emitterVelocityScale { get; set; }
		public Vector3 worldVelocity { get; set; }
		public Vector3 localVelocity { get; set; }
		public Vector3 rndVelocity { get; set; }
		public bool useWorldSpace { get; set; }
		public bool rndRotation { get; set; }
		public float angularVelocity { get; set; }
		public float rndAngularVelocity { get; set; }

		public int particleCount
		{
			get { return list.Count; }
		}

		public Particle[] particles
		{
			get { return list.ToArray(); }
			set
			{
				list.Clear();
				list.AddRange(value);
			}
		}

		/// <summary>Emits between minEmission and maxEmission particles.</summary>
		public void Emit()
		{
			Emit((int)Math.Round(Between(minEmission, maxEmission)));
		}

		/// <summary>Emits count particles at the emitter (its position in world space, else the origin).</summary>
		public void Emit(int count)
		{
			Vector3 origin = useWorldSpace ? transform.position : Vector3.zero;
			for (int i = 0; i < count; i++)
			{
				Vector3 rnd = new Vector3(Between(-1f, 1f) * rndVelocity.x, Between(-1f, 1f) * rndVelocity.y, Between(-1f, 1f) * rndVelocity.z);
				Vector3 velocity = worldVelocity + transform.TransformDirection(localVelocity) + rnd;
				float rotation = rndRotation ? Between(0f, 360f) : 0f;
				float spin = angularVelocity + Between(-1f, 1f) * rndAngularVelocity;
				Emit(origin, velocity, Between(minSize, maxSize), Between(minEnergy, maxEnergy), new Color(1f, 1f, 1f, 1f), rotation, spin);
			}
		}

		public void Emit(Vector3 pos, Vector3 velocity, float size, float energy, Color color)
		{
			Emit(pos, velocity, size, energy, color, 0f, 0f);
		}

		public void Emit(Vector3 pos, Vector3 velocity, float size, float energy, Color color, float rotation, float angularVelocity)
		{
			Particle particle = new Particle();
			particle.position = pos;
			particle.velocity = velocity;
			particle.size = size;
			particle.energy = energy;
			particle.startEnergy = energy;
			particle.color = color;
			particle.rotation = rotation;
			particle.angularVelocity = angularVelocity;
			list.Add(particle);
		}

		public void ClearParticles()
		{
			list.Clear();
		}

		/// <summary>Moves the particles on by deltaTime and drops those whose energy ran out.</summary>
		public void Simulate(float deltaTime)
		{
			for (int i = list.Count - 1; i >= 0; i--)
			{
				Particle particle = list[i];
				particle.energy -= deltaTime;
				if (particle.energy <= 0f)
				{
					list.RemoveAt(i);
					continue;
				}
				particle.position += particle.velocity * deltaTime;
				particle.rotation += particle.angularVelocity * deltaTime;
				list[i] = particle;
			}
		}

		private float Between(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}
	}
}
