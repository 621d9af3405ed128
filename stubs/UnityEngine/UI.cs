// Stand-in for Unity's engine, which does not run here: mainscenecode1.cs imports this
// namespace and uses nothing from it, so it holds one empty type.
namespace UnityEngine.UI {

	public class Text {
	}
}
