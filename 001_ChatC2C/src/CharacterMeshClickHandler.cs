/*
 * Makes a skinned character mesh clickable. Awake copies the renderer's shared mesh into the
 * required MeshCollider, and Start finds the account-creation UI and the "AccountCamera" camera.
 * On each left mouse press, Update casts a ray from that camera. When the hit object has this
 * object's name, the registered callback gets this object, and then the account-creation UI gets
 * the parent object.
 */
using UnityEngine;

[RequireComponent(typeof(MeshCollider))]
public class CharacterMeshClickHandler : MonoBehaviour
{

    public Camera camera;

    private int index;

    public delegate void clickEventCallback(GameObject obj);
    private clickEventCallback callback = null;

    private UI_accountcreate root;

    void Awake()
    {
        gameObject.GetComponent<MeshCollider>().sharedMesh = transform.GetComponent<SkinnedMeshRenderer>().sharedMesh;
    }
    void Start()
    {
        root = UIManager.instance.GetComponentUI() as UI_accountcreate;

        camera = GameObject.Find("AccountCamera").GetComponent<Camera>();
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            Ray ray = camera.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit))
            {
                // The match is by name, so any handler whose object shares the hit object's name
                // also reacts.
                if (hit.collider != null && hit.transform.gameObject.name == gameObject.name)
                {
                    OnClick();
                }
            }
        }

    }

    public void SetCallback(clickEventCallback callback)
    {
        this.callback = callback;
    }

    public void OnClick()
    {
        if(callback != null)
        {
            callback(gameObject);
        }
        DebugFileLogger.Log("CharacterMeshClickHandler Onclick : " + gameObject.name);
        if (root != null)
        {
            // The parent is passed, not the mesh object itself, so the UI works with the character
            // root above the mesh.
            root.OnClickCharacterMeshCallback(transform.parent.gameObject);
        }
    }
}
