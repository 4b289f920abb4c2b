// Engine stand-in (not Unity): the namespace UnityEngine.SceneManagement, imported by the level
// scripts and nothing in it used.
namespace UnityEngine.SceneManagement {
}
