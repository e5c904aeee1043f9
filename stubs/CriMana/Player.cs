// Stand-in for CRIWARE's movie player (CriMana.Player): it shows no picture; a started movie is Playing
// for its length (PlainDuration seconds: the movie file is not read) as its owner updates it, then
// PlayEnd. Stop goes through StopProcessing to Stop.
namespace CriMana
{
    public class Player
    {
        public const float PlainDuration = 1f;

        public enum Status { Stop, Playing, PlayEnd, StopProcessing }

        float _elapsed;

        public Status status { get; private set; } = Status.Stop;

        public void Start()
        {
            _elapsed = 0f;
            status = Status.Playing;
        }

        public void Stop()
        {
            if (status != Status.Stop) status = Status.StopProcessing;
        }

        internal void Update(float deltaTime)
        {
            if (status == Status.StopProcessing)
            {
                status = Status.Stop;
            }
            else if (status == Status.Playing)
            {
                _elapsed += deltaTime;
                if (_elapsed >= PlainDuration) status = Status.PlayEnd;
            }
        }
    }
}
