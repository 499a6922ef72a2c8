using UnityEngine;

/// <summary>
/// Each layer of the UI is like a different depth in the scene where things can be stacked
/// on top of each other.
/// </summary>
public class UILayer : KMonoBehaviour
{
    public string Name { get; private set; }
    public float Order { get; private set; }

    private RectTransform m_RectTransform = null;
    public bool isActive = false;

    /// <summary>
    /// Create a new UI layer with a name, order and parent as the UI manager.
    /// </summary>
    /// <param name="layerName"></param>
    /// <param name="layerOrder"></param>
    /// <param name="layerParent"></param>
    /// <returns></returns>
    public static UILayer Create(string layerName, float layerOrder, Transform layerParent)
    {
        GameObject _gameObject = new GameObject();
        _gameObject.name = "[UI Layer] - " + layerName;
        UILayer _uiLayer = _gameObject.AddComponent<UILayer>();
        _uiLayer.Name = layerName;
        _uiLayer.Order = layerOrder;
        _uiLayer.Init(layerParent);
        return _uiLayer;
    }

    /// <summary>
    /// Initial setup for each UI layer. Recieves a parent, in this case the UIManager. Each
    /// named layer has a specific Z order in this code, so the transform is set at that.
    /// It also has a Rect Transform to be sized as a UI element.
    /// </summary>
    /// <param name="parent"></param>
    public void Init(Transform parent)
    {
        // The RectTransform is added here and not in Create, so layers built by Create get it
        // through Init.
        m_RectTransform = gameObject.AddComponent<RectTransform>();
        m_RectTransform.SetParent(parent);
        // Order becomes local Z, so each layer's depth follows its Order value and not the order
        // it was added in.
        m_RectTransform.localPosition = new Vector3(0.0f, 0.0f, Order);
        m_RectTransform.localEulerAngles = Vector3.zero;
        m_RectTransform.localScale = Vector3.one;

        m_RectTransform.pivot = new Vector2(0.5f, 0.5f);
        // Anchors from 0 to 1 with zero offsets stretch the layer to fill its parent.
        m_RectTransform.anchorMax = new Vector2(1.0f, 1.0f);
        m_RectTransform.anchorMin = new Vector2(0.0f, 0.0f);
        m_RectTransform.offsetMax = new Vector2(0.0f, 0.0f);
        m_RectTransform.offsetMin = new Vector2(0.0f, 0.0f);
    }

    /// <summary>
    /// Clears every UI element in it's hierarchy. So if you're cutting a scene this can be
    /// very handy.
    /// </summary>
    public void Clear()
    {
        // This is a snapshot array, so disposing during the loop is fine. Controllers on inactive
        // objects are not returned and stay.
        BaseUIController[] _uiControllers = GetComponentsInChildren<BaseUIController>();

        for (int i = 0; i < _uiControllers.Length; i++)
        {
            _uiControllers[i].Dispose();
        }
    }
}
