/*
 * Builds and owns the named UI layers that every screen is placed on, and toggles pause from the
 * keyboard. Create obtains the manager from its prefab through AssetManager.CreateAsset and adds
 * an AudioListener to its camera. Awake keeps it across scene loads and builds fourteen layers,
 * each at its own Z order under this transform. Show instantiates a prefab, parents it under a
 * layer, then calls InitController and PlayIn on it, while ClearLayer and ClearAllLayers dispose
 * the controllers a layer holds.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A general UI manager. 
/// Creates named UI layers. 
/// Doesn't let the game pause during a cutscene. 
/// Can clear a layer of the UI very easily.
/// </summary>
public class UIManager : KMonoBehaviour
{
    public Dictionary<string, UILayer> UILayers { get; private set; }
    public AudioListener AudioListener { get; private set; }
    
    [SerializeField] private Camera m_Camera = null;
    public Camera Camera { get { return m_Camera; } }
    
    public static UIManager Create(object _data = null)
    {
        UIManager _uiManager = GameManager.Instance.AssetManager.CreateAsset<UIManager>("Prefabs/UI/[UI Manager]");
        // The listener sits on the UI camera; screens switch it on and off through the
        // AudioListener property.
        _uiManager.AudioListener = _uiManager.m_Camera.gameObject.AddComponent<AudioListener>();
        return _uiManager;
    }

    protected UIManager() { }

    /// <summary>
    /// Creates the default UI layers.
    /// </summary>
    public override void Awake()
    {
        base.Awake();

        // Kept across scene loads, so layers and their controllers outlive a scene change until
        // they are cleared.
        DontDestroyOnLoad(gameObject);

        UILayers = new Dictionary<string, UILayer>();
        // Dictionary.Add throws on a repeated key, so every UIConstants layer name must be
        // distinct; Show and ClearLayer look layers up by these same names.
        UILayers.Add(UIConstants.UI_LAYER_BLOCKER, UILayer.Create(UIConstants.UI_LAYER_BLOCKER, UIConstants.ORDER_LAYER_BLOCKER, transform));
        UILayers.Add(UIConstants.UI_LAYER_VIEW, UILayer.Create(UIConstants.UI_LAYER_VIEW, UIConstants.ORDER_LAYER_VIEW, transform));
        UILayers.Add(UIConstants.UI_LAYER_SUBTITLES, UILayer.Create(UIConstants.UI_LAYER_SUBTITLES, UIConstants.ORDER_LAYER_SUBTITLES, transform));
        UILayers.Add(UIConstants.UI_LAYER_HUD, UILayer.Create(UIConstants.UI_LAYER_HUD, UIConstants.ORDER_LAYER_HUD, transform));
        UILayers.Add(UIConstants.UI_LAYER_LOWER_MODAL, UILayer.Create(UIConstants.UI_LAYER_LOWER_MODAL, UIConstants.ORDER_LAYER_LOWER_MODAL, transform));
        UILayers.Add(UIConstants.UI_LAYER_MODAL, UILayer.Create(UIConstants.UI_LAYER_MODAL, UIConstants.ORDER_LAYER_MODAL, transform));
        UILayers.Add(UIConstants.UI_LAYER_UPPER_MODAL, UILayer.Create(UIConstants.UI_LAYER_UPPER_MODAL, UIConstants.ORDER_LAYER_UPPER_MODAL, transform));
        UILayers.Add(UIConstants.UI_LAYER_PAUSE, UILayer.Create(UIConstants.UI_LAYER_PAUSE, UIConstants.ORDER_LAYER_PAUSE, transform));
        UILayers.Add(UIConstants.UI_LAYER_PROMPT, UILayer.Create(UIConstants.UI_LAYER_PROMPT, UIConstants.ORDER_LAYER_PROMPT, transform));
        UILayers.Add(UIConstants.UI_LAYER_LOADER, UILayer.Create(UIConstants.UI_LAYER_LOADER, UIConstants.ORDER_LAYER_LOADER, transform));
        UILayers.Add(UIConstants.UI_LAYER_GAME_BLOCKER, UILayer.Create(UIConstants.UI_LAYER_GAME_BLOCKER, UIConstants.ORDER_LAYER_GAME_BLOCKER, transform));
        UILayers.Add(UIConstants.UI_LAYER_TITLE, UILayer.Create(UIConstants.UI_LAYER_TITLE, UIConstants.ORDER_LAYER_TITLE, transform));
        UILayers.Add(UIConstants.UI_LAYER_ASYNC_LOADER, UILayer.Create(UIConstants.UI_LAYER_ASYNC_LOADER, UIConstants.ORDER_LAYER_ASYNC_LOADER, transform));
        UILayers.Add(UIConstants.UI_LAYER_ERROR, UILayer.Create(UIConstants.UI_LAYER_ERROR, UIConstants.ORDER_LAYER_ERROR, transform));
    }

    public void ClearLayer(string layer)
    {
        // An unknown layer name throws KeyNotFoundException.
        UILayers[layer].Clear();
    }

    /// <summary>
    /// Loops through the entire UI's hierarchy and clears all of them.
    /// </summary>
    public void ClearAllLayers()
    {
        foreach (KeyValuePair<string, UILayer> _uiLayer in UILayers)
        {
            _uiLayer.Value.Clear();
        }
    }

    /// <summary>
    /// Check if we're pressing pause and open the pause menu.
    /// </summary>
    public void Update()
    {
        // Escape is read only while isPauseReady is set, and each press flips between Pause and
        // Unpause.
        if (GameManager.Instance.isPauseReady && Input.GetKeyDown(KeyCode.Escape))
        {
            if (!GameManager.Instance.isPaused)
            {
                GameManager.Instance.Pause();
            }
            else
            {
                GameManager.Instance.Unpause();
            }
        }
    }

    /// <summary>
    /// Shows a UI element from a dynamically loaded prefab on the given layer.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="assetKey"></param>
    /// <param name="layer"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    public T Show<T>(string assetKey, string layer, object data = null)
    {
        GameObject _gameObject = Instantiate(GameManager.Instance.AssetManager.GetAsset<GameObject>(assetKey));
        UILayer _uiLayer = UILayers[layer];
        // SetParent keeps the world pose by default, so copying the layer's position and rotation
        // first puts the element at that layer's Z depth.
        _gameObject.transform.position = _uiLayer.transform.position;
        _gameObject.transform.eulerAngles = _uiLayer.transform.eulerAngles;
        _gameObject.transform.localScale = Vector3.one;
        _gameObject.transform.SetParent(_uiLayer.transform);

        T _instance = _gameObject.GetComponent<T>();
        (_instance as BaseUIController).InitController(data);
        (_instance as BaseUIController).PlayIn();

        return _instance;
    }

    protected override void DisposeSelf()
    {
        UILayers?.Clear();
        UILayers = null;

        base.DisposeSelf();
    }
}
