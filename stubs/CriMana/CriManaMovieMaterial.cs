// Stand-in for CRIWARE's movie components (CriManaMovieMaterial, CriManaMovieControllerForUI): they hold
// the movie path and a CriMana.Player, which they update each frame by UnityEngine.Time.deltaTime.
using UnityEngine;

public class CriManaMovieMaterial : MonoBehaviour
{
    CriMana.Player _player;

    public string moviePath { get; set; }
    public bool playOnStart;

    public CriMana.Player player
    {
        get { return _player ?? (_player = new CriMana.Player()); }
    }

    public virtual void Start()
    {
        if (playOnStart) Play();
    }

    public virtual void Update()
    {
        player.Update(Time.deltaTime);
    }

    public void Play() { player.Start(); }

    public void Stop() { player.Stop(); }
}

public class CriManaMovieControllerForUI : CriManaMovieMaterial
{
    public override void Start() { base.Start(); }

    public override void Update() { base.Update(); }
}
