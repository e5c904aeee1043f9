using Elsavio.Repositories.Server;

namespace Elsavio.Repositories {
  /// <summary>
  /// One repository of each kind for the whole program, so their caches are shared.
  /// </summary>
  public class RepositoryManager {
    public RepositoryManager() {
      PlayerArenaRepository = new PlayerArenaRepository();
      PlayerCharacterRepository = new PlayerCharacterRepository();
    }

    public PlayerArenaRepository PlayerArenaRepository { get; private set; }

    public PlayerCharacterRepository PlayerCharacterRepository { get; private set; }
  }
}
