using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;

/// <summary>
/// The start: the host's part and no more. It puts a ship in the scene and a graph beside it
/// that finds the ship by name, moves it, reads its position back and logs it, then runs the
/// lifecycle: OnEnable, Start, a frame, OnDestroy.
/// </summary>
public static class Program
{
	public static void Main()
	{
		GameObject ship = new GameObject("Ship");
		ship.transform.position = new Vector3(1, 0, 0);

		GameObject host = new GameObject("Graph");
		host.SetActive(false);
		ElrivikComponent graph = host.AddComponent<ElrivikComponent>();

		GameObjectFindDo find = graph.AddBlock(new GameObjectFindDo());
		GameObjecttransformGet getTransform = graph.AddBlock(new GameObjecttransformGet());
		TransformTranslateDo move = graph.AddBlock(new TransformTranslateDo());
		TransformpositionGet readPosition = graph.AddBlock(new TransformpositionGet());
		DebugLogDo log = graph.AddBlock(new DebugLogDo());

		find.Link("Exit", getTransform);
		getTransform.Link("Exit", move);
		move.Link("Exit", readPosition);
		readPosition.Link("Exit", log);
		getTransform.GameObjectIn = find.result;
		move.TransformIn = getTransform.transformOut;
		readPosition.TransformIn = move.result;
		log.messageIn = readPosition.positionOut;

		find.nameIn.Value = "Ship";
		move.translationIn.Value = new Vector3(0, 2, 3);

		host.SetActive(true);
		EngineHost.Frame();
		find.In();
		UnityEngine.Object.Destroy(host);
		EngineHost.Frame();

		Console.WriteLine("The graph moved Ship to " + readPosition.positionOut.Value);
	}
}
