/*
 * Component base for an animal's abilities, switched on or off by a list of deactivators: the
 * ability is active only while that list is empty. AbilityAwake must run first because it creates
 * the list, and AbilityStart then computes and applies the first state. After that, AddDeactivator
 * and RemoveDeactivator recompute the state through UpdateState. ChangeState either toggles the
 * GameObject, whose OnEnable and OnDisable then run the hooks, or calls OnActivate and
 * OnDeactivate directly. Empty virtual hooks for collisions, triggers, items, levels and cloud
 * data are left for subclasses.
 */
using UnityEngine;
using System.Collections.Generic;


public class Ability: MonoBehaviour
{
    [Header("Ability")]
    public bool disableAbilityItself = true;


    [HideInInspector]
    public Animal animal;
    [HideInInspector]
    public bool playerAbility = false;
    [HideInInspector]
    public bool inMenu = false;

    
	[ColorBackground( ColorBackground.ColorType.DebugOnly)]
    public bool active = false;
    [ColorBackground (ColorBackground.ColorType.DebugOnly)]
    public List<UnityEngine.Object> deactivators;
    [ColorBackground( ColorBackground.ColorType.DebugOnly)]
    public int level = 0;

    private bool initialized = false;

    /// <summary>
    /// Replaces the deactivators list, so entries made before this call are lost. Add or remove
    /// calls made before it would find no list.
    /// </summary>
    public virtual void AbilityAwake()
    {
        if (Application.loadedLevel == 0)
            inMenu = true;

        if (animal == Player.Instance)
            playerAbility = true;

        deactivators = new List<UnityEngine.Object>();

    }

    /// <summary>
    /// Sets initialized first so that OnEnable and OnDisable, which ignore calls until then, react
    /// to the SetActive done by ChangeState.
    /// </summary>
    public virtual void AbilityStart()
    {
        initialized = true;
        CheckState();
        ChangeState();
    }

    protected virtual void OnEnable () {
        if (initialized)
        {
            CheckState();
            ChangeState();
        }
    }

    /// <summary>
    /// Forces active to false and runs OnDeactivate even when no deactivators exist; the next
    /// OnEnable recomputes the state from the list.
    /// </summary>
    protected virtual void OnDisable() {
        if (initialized)
        {
            active = false;
            OnDeactivate();
        }
    }

    protected virtual void OnActivate()
    {
        // Loaded scene index 0 marks the ability as being in the menu. In the base class both
        // branches end here with no further work.
        if (Application.loadedLevel == 0)
            inMenu = true;

        if (inMenu) return;
    }

    protected virtual void OnDeactivate()
    {
        if (inMenu) return;
    }

    protected virtual void CheckState()
    {
        // For example, with two deactivators active is false, and after both are removed it
        // becomes true.
        active = deactivators.Count == 0;
    }

    /// <summary>
    /// ChangeState runs only on a real change, so adding a second deactivator to an already
    /// inactive ability runs no hooks.
    /// </summary>
    protected virtual void UpdateState() {
        bool old = active;
        CheckState();
        if (active != old)
        {
            ChangeState();
        }
    }

    protected virtual void ChangeState()
    {
        
        // Example with disableAbilityItself on: when active turns true on a hidden object,
        // SetActive(true) fires OnEnable. OnEnable runs ChangeState again, and since activeSelf
        // now matches, it calls OnActivate.
        if ( disableAbilityItself && gameObject.activeSelf != active)
            gameObject.SetActive(active);
        else if (active)
            OnActivate();
        else
            OnDeactivate();
    }

    public void AddDeactivator(UnityEngine.Object deactivator)
    {
        // A duplicate deactivator is ignored and does not recheck the state.
        if (!deactivators.Contains(deactivator))
        {
            deactivators.Add(deactivator);
            UpdateState();
        }
    }

    public bool RemoveDeactivator(UnityEngine.Object deactivator)
    {
        // Returns false if the object was not listed, but the state is still rechecked.
        bool result = deactivators.Remove(deactivator);
        UpdateState();
        return result;
    }

    public virtual void Act()
    {
    }

    /// <summary>
    /// Asks the owning animal, so animal must be set before this is called.
    /// </summary>
    public T GetAbility<T>() where T: Ability
    {
        return animal.GetAbility<T>();
    }

    public List<T> GetAbilities<T>() where T: Ability
    {
        return animal.GetAbilities<T>();
    }

    public virtual bool CheckItem(GameObject item)
    {
        return true;
    }

    public virtual void UncheckItem(GameObject item)
    {

    }

    public virtual void UpdateLevel()
    {

    }

    public virtual void ApplyCloudData(Animal.CloudAbilitiesData data)
    {
        // The base logs an error, so an ability that does not override this reports that it cannot
        // load the data.
        Debug.LogError("Подгрузка данных для этой абилки еще не готова! Может напишешь? ;)");
    }

    protected virtual void OnDestroy()
    {

    }

    public virtual void AnimalOnCollisionEnter(Collision col) {

    }

    public virtual void AnimalOnCollisionStay(Collision col) {

    }

    public virtual void AnimalOnCollisionExit(Collision col) {

    }

    public virtual void AnimalOnTriggerEnter(Collider col)
    {

    }

    public virtual void AnimalOnTriggerStay(Collider col) {

    }

    public virtual void AnimalOnTriggerExit(Collider col) {

    }
}
