/*
 * Runs xUnit checks of the game scripts against the stub engine. The constructor clears all
 * objects, makes Layout the only scene and loads it, so each fact starts from a fresh layout. Each
 * fact then edits positions or fields, runs Step and asserts on what follows.
 */
using UnityEngine;
using Xunit;
using static Program;
using static UnityEngine.SceneManagement.SceneManager;
using static Xunit.Assert;

public class GameTests
{
    public GameTests()
    {
        objects.Clear();
        scenes = new() { Layout };
        LoadScene(0);
    }

    [Fact]
    public void Move()
    {
        Input.axes["Horizontal"] = 1;
        Step();
        True(Find<Rigidbody2D>().velocity.x > 0);
    }

    [Fact]
    public void PursueOnlyWhileFollowing()
    {
        var pursuer = Find<FollowTarget>();
        Step();
        pursuer.follow = false;
        Step();
        // The pursuer starts at x 10 with speed 3. One followed step moves it 3 × 0.02 = 0.06
        // toward the player, to 9.94, and the unfollowed step must leave it there, compared to 4
        // decimals.
        Equal(10 - pursuer.speed * Time.deltaTime, pursuer.transform.position.x, 4);
    }

    [Fact]
    public void CollectOnlyCollectables()
    {
        var rock = new GameObject().AddComponent(new Collider2D());
        // Puts a spawned collectable on the player at the origin, within Step's distance of 1. The
        // bare collider rock also sits at the origin.
        Find<Collectable>().transform.position = new();
        Step();
        True(rock.gameObject.activeSelf);
        Equal(1, Find<GameManager>().currentCollectables);
    }

    [Fact]
    public void Caught()
    {
        var player = Find<Move>();
        var manager = Find<GameManager>();
        manager.currentCollectables = 2;
        // Puts the pursuer on the player so that the two touch during Step.
        Find<FollowTarget>().transform.position = new();
        Step();
        NotSame(player, Find<Move>());
        Same(manager.gameObject, Single(GameObject.FindGameObjectsWithTag("GameController")));
        Equal(0, manager.currentCollectables);
    }

    [Fact]
    public void SwitchScene()
    {
        scenes.Add(() => { });
        new GameObject().AddComponent(new ChangeScene()).SwitchScene(1);
        Single(objects);
    }

    [Fact]
    public void Spawn() => All(Find<ObjectSpawner>().spawnPoints, point =>
        Single(objects, o => o.GetComponent<Collectable>() != null && o.transform.position == point.position));

    [Fact]
    public void Audio()
    {
        var audio = Find<RandomizeAudio>();
        True(audio.AS.isPlaying);
        Contains(audio.AS.clip, audio.Audios);
    }

    [Fact]
    public void MissingGameControllerIsOnlyLogged()
    {
        objects.Clear();
        new GameObject().AddComponent(new Collectable()).gameObject.AddComponent(new GetCaught());
    }
}
