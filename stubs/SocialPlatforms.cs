// Stand-in for the namespace UnityEngine.SocialPlatforms: named by a using only.
namespace UnityEngine.SocialPlatforms
{
}
