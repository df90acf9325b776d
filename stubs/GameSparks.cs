// Stand-in for the namespace of the GameSparks backend SDK's responses, which is not here: named by
// a using only.
namespace GameSparks.Api.Responses
{
}
