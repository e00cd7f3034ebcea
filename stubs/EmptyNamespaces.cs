// Stand-ins for SDK namespaces that the game's scripts import and use nothing from. A namespace
// with no types does not cross assemblies, so src/Game.csproj compiles this file itself.
namespace GooglePlayGames
{
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
}

namespace UnityEngine.Advertisements
{
}

namespace GameSparks.Core
{
}

namespace GameSparks.MiniJSON
{
}
