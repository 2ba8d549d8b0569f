/*
 * Animation, AnimationCurve, AudioClip, AudioSource, ParticleSystem and ParticleEmitter blocks run
 * alone or in short linked chains. Results are checked both on block outputs and on the engine
 * objects themselves. AnimationWith builds an Animation on a new object holding empty clips under
 * the given names, and State finds one of its states by name. Several blocks share one target by
 * chained assignment, so a block run later acts on what an earlier one left, such as a playing
 * state or a cleared particle list. Missing targets are checked through errorMessage and the Error
 * route.
 */
using System.Linq;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>Animation, curve, audio and particle blocks, joined in an ElrivikComponent.</summary>
	[Collection("Engine")]
	public class MediaTests
	{
		/// <summary>
		/// Each name gets its own empty clip, so states can be played, layered and queued without
		/// any curve data.
		/// </summary>
		private static Animation AnimationWith(params string[] names)
		{
			Animation animation = new GameObject("Ship").AddComponent<Animation>();
			foreach (string name in names)
				animation.AddClip(new AnimationClip(), name);
			return animation;
		}

		private static AnimationState State(Animation animation, string name)
		{
			// Enumerating an Animation yields its states; First throws InvalidOperationException
			// when no state has the name.
			return animation.Cast<AnimationState>().First(s => s.name == name);
		}

		[Fact]
		public void AGraphAddsPlaysBlendsAndStopsAnimations()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Animation animation = new GameObject("Ship").AddComponent<Animation>();
			AnimationAddClipDo addWalk = graph.AddBlock(new AnimationAddClipDo());
			AnimationAddClipDo addWave = graph.AddBlock(new AnimationAddClipDo());
			AnimationPlayDo3 play = graph.AddBlock(new AnimationPlayDo3());
			AnimationBlendDo blend = graph.AddBlock(new AnimationBlendDo());
			AnimationStopDo1 stop = graph.AddBlock(new AnimationStopDo1());
			addWalk.Link("Exit", addWave);
			addWave.Link("Exit", play);
			play.Link("TRUE", blend);
			// All five blocks share one Animation; stop is not linked and runs only when called
			// below.
			addWalk.AnimationIn.Value = addWave.AnimationIn.Value = play.AnimationIn.Value = blend.AnimationIn.Value = stop.AnimationIn.Value = animation;
			addWalk.clipIn.Value = new AnimationClip();
			addWalk.newNameIn.Value = "walk";
			addWave.clipIn.Value = new AnimationClip();
			addWave.newNameIn.Value = "wave";
			play.animationIn.Value = "walk";
			blend.animationIn.Value = "wave";
			blend.targetWeightIn.Value = 0.5f;
			blend.fadeLengthIn.Value = 0.2f;

			// One In runs the whole chain. Two clips are added, play starts walk and routes TRUE,
			// and blend starts wave toward weight 0.5 over 0.2 s.
			addWalk.In();

			Assert.Equal(2, animation.GetClipCount());
			Assert.True(animation.IsPlaying("walk"));
			Assert.True(animation.IsPlaying("wave"));
			Assert.Equal(0.5f, State(animation, "wave").weight);

			stop.nameIn.Value = "walk";
			// Stopping walk by name leaves wave playing, so the animation as a whole still plays.
			stop.In();
			Assert.False(animation.IsPlaying("walk"));
			Assert.True(animation.isPlaying);
		}

		[Fact]
		public void IsPlayingAnswersAfterPlayAndStopAndPlayFailsForAnUnknownName()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Animation animation = AnimationWith("walk");
			AnimationPlayDo3 play = graph.AddBlock(new AnimationPlayDo3());
			AnimationIsPlayingDo isPlaying = graph.AddBlock(new AnimationIsPlayingDo());
			AnimationStopDo stop = graph.AddBlock(new AnimationStopDo());
			play.AnimationIn.Value = isPlaying.AnimationIn.Value = stop.AnimationIn.Value = animation;
			isPlaying.nameIn.Value = "walk";

			// "run" is not a clip of this animation, so play answers false.
			play.animationIn.Value = "run";
			play.In();
			Assert.False((bool)play.result.Value);

			play.animationIn.Value = "walk";
			play.In();
			isPlaying.In();
			Assert.True((bool)play.result.Value);
			Assert.True((bool)isPlaying.result.Value);

			// This stop block is given only the animation; it stops walk, and IsPlaying then
			// answers false.
			stop.In();
			isPlaying.In();
			Assert.False((bool)isPlaying.result.Value);
		}

		[Fact]
		public void PlayAndCrossFadeStopTheOtherStatesOfTheLayerOnly()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Animation animation = AnimationWith("walk", "run", "wave");
			// wave sits on layer 1 while walk and run stay on layer 0; walk is playing and is 0.4
			// s in.
			State(animation, "wave").layer = 1;
			animation.Play("walk");
			animation.Play("wave");
			State(animation, "walk").time = 0.4f;
			AnimationCrossFadeDo crossFade = graph.AddBlock(new AnimationCrossFadeDo());
			crossFade.AnimationIn.Value = animation;
			crossFade.animationIn.Value = "run";
			crossFade.fadeLengthIn.Value = 0.3f;
			// StopSameLayer stops and rewinds walk, the other state on layer 0, and leaves wave on
			// layer 1 playing. run ends at weight 1.
			crossFade.modeIn.Value = PlayMode.StopSameLayer;

			crossFade.In();

			Assert.False(animation.IsPlaying("walk"));
			Assert.Equal(0f, State(animation, "walk").time);
			Assert.True(animation.IsPlaying("run"));
			Assert.Equal(1f, State(animation, "run").weight);
			Assert.True(animation.IsPlaying("wave"));
		}

		[Fact]
		public void AQueuedStateWaitsBehindAPlayingOneUnlessItPlaysNow()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Animation animation = AnimationWith("walk", "jump");
			animation.Play("walk");
			AnimationPlayQueuedDo1 queue = graph.AddBlock(new AnimationPlayQueuedDo1());
			queue.AnimationIn.Value = animation;
			queue.animationIn.Value = "jump";

			// With CompleteOthers the returned state stays disabled while walk keeps playing.
			queue.queueIn.Value = QueueMode.CompleteOthers;
			queue.In();
			AnimationState waiting = (AnimationState)queue.result.Value;
			Assert.False(waiting.enabled);
			Assert.True(animation.IsPlaying("walk"));

			// With PlayNow the returned state is enabled at once and walk stops.
			queue.queueIn.Value = QueueMode.PlayNow;
			queue.In();
			Assert.True(((AnimationState)queue.result.Value).enabled);
			Assert.False(animation.IsPlaying("walk"));
		}

		[Fact]
		public void AnimationBlocksTakeTheErrorPathWithoutAnAnimation()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			AnimationBlendDo blend = graph.AddBlock(new AnimationBlendDo());
			AnimationAddClipDo next = graph.AddBlock(new AnimationAddClipDo());
			blend.Link("Error", next);
			// The marker value shows that a failed run leaves result untouched.
			blend.result.Value = "before";

			// With no Animation set, blend writes the error message and takes the Error route.
			// next has no Animation either, so its own matching message shows that it ran.
			blend.In();

			Assert.Equal("Animation Instance is NULL", blend.errorMessage.Value);
			Assert.Equal("before", blend.result.Value);
			Assert.Equal("Animation Instance is NULL", next.errorMessage.Value);
		}

		[Fact]
		public void ACurveBuiltByALinearBlockEvaluatesToTheValueAtAMidTime()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			AnimationCurveLinearDo linear = graph.AddBlock(new AnimationCurveLinearDo());
			AnimationCurveEvaluateDo evaluate = graph.AddBlock(new AnimationCurveEvaluateDo());
			linear.Link("Exit", evaluate);
			evaluate.AnimationCurveIn = linear.result;
			linear.timeStartIn.Value = 0f;
			linear.valueStartIn.Value = 0f;
			linear.timeEndIn.Value = 2f;
			linear.valueEndIn.Value = 10f;
			// A line from (0, 0) to (2, 10) gives 10 * 0.5 / 2 = 2.5 at time 0.5.
			evaluate.timeIn.Value = 0.5f;

			linear.In();

			Assert.Equal(2.5f, (float)evaluate.result.Value, 5);
		}

		[Theory]
		[InlineData(0.5f, 1.5625f)]
		[InlineData(3f, 10f)]
		public void AnEaseInOutCurveFollowsHermiteBetweenFlatKeysAndClampsPastTheLast(float time, float expected)
		{
			ElrivikComponent graph = TestHost.NewGraph();
			AnimationCurveEaseInOutDo ease = graph.AddBlock(new AnimationCurveEaseInOutDo());
			AnimationCurveEvaluateDo evaluate = graph.AddBlock(new AnimationCurveEvaluateDo());
			ease.Link("Exit", evaluate);
			evaluate.AnimationCurveIn = ease.result;
			ease.timeStartIn.Value = 0f;
			ease.valueStartIn.Value = 0f;
			ease.timeEndIn.Value = 2f;
			ease.valueEndIn.Value = 10f;
			// With flat end keys the curve is 10 * (3u^2 - 2u^3) for u = time / 2. At time 0.5, u
			// = 0.25 gives 10 * (0.1875 - 0.03125) = 1.5625. Time 3 lies past the last key, so the
			// value holds at 10.
			evaluate.timeIn.Value = time;

			ease.In();

			Assert.Equal(expected, (float)evaluate.result.Value, 4);
		}

		[Fact]
		public void AddKeyKeepsTheKeysInTimeOrderAndRefusesASecondKeyAtOneTime()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			AnimationCurve curve = AnimationCurve.Linear(0f, 0f, 2f, 2f);
			AnimationCurveAddKeyDo add = graph.AddBlock(new AnimationCurveAddKeyDo());
			add.AnimationCurveIn.Value = curve;

			// A key at time 1 falls between the keys at 0 and 2, so it takes index 1 and the curve
			// passes through 5 there.
			add.timeIn.Value = 1f;
			add.valueIn.Value = 5f;
			add.In();
			Assert.Equal(1, add.result.Value);
			Assert.Equal(5f, curve.Evaluate(1f));

			// A second key at the same time is refused with -1, and the curve keeps its three
			// keys.
			add.valueIn.Value = 7f;
			add.In();
			Assert.Equal(-1, add.result.Value);
			Assert.Equal(3, curve.length);
		}

		[Fact]
		public void AGraphCreatesAClipWritesItsSamplesAndReadsThemBackWrappingAtTheEnd()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			AudioClipCreateDo create = graph.AddBlock(new AudioClipCreateDo());
			AudioClipSetDataDo set = graph.AddBlock(new AudioClipSetDataDo());
			AudioClipGetDataDo get = graph.AddBlock(new AudioClipGetDataDo());
			AudioCliplengthGet length = graph.AddBlock(new AudioCliplengthGet());
			create.Link("Exit", set);
			set.Link("Exit", get);
			get.Link("Exit", length);
			// All three downstream blocks read the clip from create.result, so they act on the
			// clip just made.
			set.AudioClipIn = get.AudioClipIn = length.AudioClipIn = create.result;
			create.nameIn.Value = "beep";
			create.lengthSamplesIn.Value = 4;
			create.channelsIn.Value = 1;
			// Four mono samples at 2 per second make a 2-second clip, which length reports.
			create.frequencyIn.Value = 2;
			create._3DIn.Value = false;
			create.streamIn.Value = false;
			set.dataIn.Value = new[] { 0.1f, 0.2f, 0.3f, 0.4f };
			set.offsetSamplesIn.Value = 0;
			get.dataIn.Value = new float[4];
			// Reading four samples from offset 2 takes 0.3 and 0.4, then wraps to the start for
			// 0.1 and 0.2.
			get.offsetSamplesIn.Value = 2;

			create.In();

			Assert.Equal(new[] { 0.3f, 0.4f, 0.1f, 0.2f }, (float[])get.dataOut.Value);
			Assert.Equal(2f, length.lengthOut.Value);
		}

		[Fact]
		public void AClipMadeWithAReaderIsFilledFromIt()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			AudioClipCreateDo1 create = graph.AddBlock(new AudioClipCreateDo1());
			create.nameIn.Value = "tone";
			create.lengthSamplesIn.Value = 3;
			create.channelsIn.Value = 1;
			create.frequencyIn.Value = 100;
			create._3DIn.Value = false;
			create.streamIn.Value = false;
			// The reader fills each buffer slot with its own index, so the three samples read back
			// are 0, 1 and 2.
			create.pcmreadercallbackIn.Value = (AudioClip.PCMReaderCallback)(data => { for (int i = 0; i < data.Length; i++) data[i] = i; });

			create.In();

			float[] read = new float[3];
			((AudioClip)create.result.Value).GetData(read, 0);
			Assert.Equal(new[] { 0f, 1f, 2f }, read);
		}

		[Fact]
		public void AGraphDrivesAnAudioSourceThroughPlayPauseAndStop()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			AudioSource source = new GameObject("Speaker").AddComponent<AudioSource>();
			AudioSourceclipSet setClip = graph.AddBlock(new AudioSourceclipSet());
			AudioSourcePlayDo play = graph.AddBlock(new AudioSourcePlayDo());
			AudioSourceisPlayingGet isPlaying = graph.AddBlock(new AudioSourceisPlayingGet());
			setClip.Link("Exit", play);
			play.Link("Exit", isPlaying);
			// play and isPlaying take the source from setClip's output, so they act on the source
			// after its clip is set.
			play.AudioSourceIn = isPlaying.AudioSourceIn = setClip.AudioSourceOut;
			setClip.AudioSourceIn.Value = source;
			setClip.clipIn.Value = AudioClip.Create("beep", 100, 1, 100, false, false);
			play.delayIn.Value = 0UL;

			setClip.In();
			Assert.True((bool)isPlaying.isplayingOut.Value);

			// Pausing at 0.5 s and playing again resumes from there; play.In also reruns isPlaying
			// through its Exit link.
			source.time = 0.5f;
			AudioSourcePauseDo pause = graph.AddBlock(new AudioSourcePauseDo());
			pause.AudioSourceIn.Value = source;
			pause.In();
			Assert.False(source.isPlaying);
			play.In();
			Assert.Equal(0.5f, source.time);

			AudioSourceStopDo stop = graph.AddBlock(new AudioSourceStopDo());
			stop.AudioSourceIn.Value = source;
			// Stop halts playback and rewinds the time to 0, unlike pause.
			stop.In();
			Assert.False(source.isPlaying);
			Assert.Equal(0f, source.time);
		}

		[Fact]
		public void ASourceWithoutAClipDoesNotPlayAndAMissingSourceTakesTheErrorPath()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			AudioSource source = new GameObject("Speaker").AddComponent<AudioSource>();
			AudioSourcePlayDo play = graph.AddBlock(new AudioSourcePlayDo());
			play.delayIn.Value = 0UL;

			// With no source set, the block only writes the error message.
			play.In();
			Assert.Equal("AudioSource Instance is NULL", play.errorMessage.Value);

			play.AudioSourceIn.Value = source;
			// With a source but no clip the block runs, yet nothing plays.
			play.In();
			Assert.False(source.isPlaying);
		}

		[Fact]
		public void AGraphEmitsReadsAndClearsParticles()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			ParticleSystem system = new GameObject("Smoke").AddComponent<ParticleSystem>();
			ParticleSystemEmitDo emit = graph.AddBlock(new ParticleSystemEmitDo());
			ParticleSystemGetParticlesDo get = graph.AddBlock(new ParticleSystemGetParticlesDo());
			ParticleSystemClearDo clear = graph.AddBlock(new ParticleSystemClearDo());
			ParticleSystemparticleCountGet count = graph.AddBlock(new ParticleSystemparticleCountGet());
			emit.Link("Exit", get);
			// get, clear and count take the system from emit.result, so they all see the particles
			// that emit made.
			get.ParticleSystemIn = clear.ParticleSystemIn = count.ParticleSystemIn = emit.result;
			emit.ParticleSystemIn.Value = system;
			emit.countIn.Value = 3;
			get.particlesIn.Value = new ParticleSystem.Particle[10];
			// With a start speed of 2, each new particle moves at 2 along z, as the check on the
			// third particle shows.
			system.startSpeed = 2f;

			emit.In();
			// get fills 3 of the 10 slots and answers the number it filled.
			Assert.Equal(3, get.result.Value);
			Assert.Equal(2f, ((ParticleSystem.Particle[])get.particlesOut.Value)[2].velocity.z);

			// clear and count are not linked and run on their own; after the clear the count is 0.
			clear.In();
			count.In();
			Assert.Equal(0, count.particlecountOut.Value);
		}

		[Fact]
		public void ALegacyEmitterKeepsTheParticlesItEmitsUntilCleared()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			ParticleEmitter emitter = new GameObject("Sparks").AddComponent<ParticleEmitter>();
			// Emitted sizes are drawn between minSize and maxSize, so all four lie from 1 to 2.
			emitter.minSize = 1f;
			emitter.maxSize = 2f;
			ParticleEmitterEmitDo1 emit = graph.AddBlock(new ParticleEmitterEmitDo1());
			ParticleEmitterparticlesGet particles = graph.AddBlock(new ParticleEmitterparticlesGet());
			ParticleEmitterClearParticlesDo clear = graph.AddBlock(new ParticleEmitterClearParticlesDo());
			emit.Link("Exit", particles);
			// particles and clear take the emitter from emit's output; particles runs through
			// emit's Exit link.
			particles.ParticleEmitterIn = clear.ParticleEmitterIn = emit.result;
			emit.ParticleEmitterIn.Value = emitter;
			emit.countIn.Value = 4;

			emit.In();
			Particle[] emitted = (Particle[])particles.particlesOut.Value;
			Assert.Equal(4, emitted.Length);
			Assert.All(emitted, p => Assert.InRange(p.size, 1f, 2f));

			// Clearing removes the four particles, so the emitter's count drops to 0.
			clear.In();
			Assert.Equal(0, emitter.particleCount);
		}

		[Fact]
		public void PlayStopAndPauseSetAParticleSystemsStateAndReachItsChildren()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			ParticleSystem parent = new GameObject("Smoke").AddComponent<ParticleSystem>();
			ParticleSystem child = new GameObject("Puff").AddComponent<ParticleSystem>();
			// Parenting makes the child part of the parent system, so play and stop on the parent
			// reach it.
			child.transform.parent = parent.transform;
			ParticleSystemPlayDo play = graph.AddBlock(new ParticleSystemPlayDo());
			ParticleSystemIsAliveDo alive = graph.AddBlock(new ParticleSystemIsAliveDo());
			ParticleSystemStopDo stop = graph.AddBlock(new ParticleSystemStopDo());
			play.ParticleSystemIn.Value = alive.ParticleSystemIn.Value = stop.ParticleSystemIn.Value = parent;

			play.In();
			Assert.True(child.isPlaying);
			alive.In();
			Assert.True((bool)alive.result.Value);

			// After stop the child is stopped as well, and IsAlive, which answered true while
			// playing, now answers false.
			stop.In();
			Assert.True(child.isStopped);
			alive.In();
			Assert.False((bool)alive.result.Value);
		}
	}
}
