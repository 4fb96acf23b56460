// Stand-in for TextMesh Pro: a text component that only holds its text.
using UnityEngine;

namespace TMPro;

public class TextMeshProUGUI : Component
{
    public string text;
}
