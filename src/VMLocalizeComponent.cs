/*
 * Keeps a TextMeshPro text in step with the translation of the term named in Keys, using the I2
 * localization manager. Enabling subscribes to the manager's localize event and refreshes at once,
 * and disabling unsubscribes. A refresh finds the text component if it is missing, then writes the
 * translation only when it differs.
 */
using I2.Loc;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Put this script on a TextMeshPro UI text component to localize the text automatically
/// </summary>
[RequireComponent(typeof(TMPro.TextMeshProUGUI))]
public class VMLocalizeComponent : MonoBehaviour
{
    public string Category;
    public string Keys;
    [SerializeField]
    [HideInInspector]
    TMPro.TextMeshProUGUI Text = null;

    /// <summary>
    /// Setting a different key re-translates at once, while assigning the same key does nothing.
    /// </summary>
    public string LocalizationKey
    {
        get
        {
            return Keys;
        }
        set
        {
            if (Keys == value)
            {
                return;
            }
            Keys = value;
            RefreshComponent();
        }
    }

    [System.Serializable]
    public class VariableValuePair
    {
        public string Key;
        public string Value;

        public VariableValuePair(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }

    private IList<string> Terms()
    {
        return LocalizationManager.GetTermsList();
    }
    public string GetID
    {
        get
        {
            return Keys;
        }
    }

    public void OnEnable()
    {
        // Subscribing before the first refresh means later language changes also reach this text.
        LocalizationManager.OnLocalizeEvent += RefreshComponent;
        RefreshComponent();
    }

    void OnDisable()
    {
        LocalizationManager.OnLocalizeEvent -= RefreshComponent;
    }

    void RefreshComponent()
    {
        // Find component
        if (Text == null)
        {
            Text = GetComponent<TMPro.TextMeshProUGUI>();
        }

        Localize();
    }

    void Localize()
    {
        // When the key setter runs on a disabled component, the text stays unchanged until
        // OnEnable refreshes it.
        if (!enabled) return;

        if (Text == null)
        {
            Debug.LogError("Localization error, no TMPro to localize in Game Object " + gameObject.name, gameObject);
            return;
        }

        // Translate text
        var trans = LocalizationManager.GetTermTranslation(Keys);

        // Change text
        if (Text.text != trans)
        {
            // Assigning only on change leaves an unchanged text untouched.
            Text.text = trans;
        }
    }

    public bool IdHasTranslation()
    {
        // Returns true only when the manager finds term data for the current Keys.
        return LocalizationManager.GetTermData(Keys) != null;
    }
}
