/*
 * Draws an editor-only checkpoint icon gizmo at the object's x and z position but at a fixed
 * height of 50, with the same icon whether or not the object is selected.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class IndicadorCheckPoint : MonoBehaviour
{
    public virtual void OnDrawGizmos()
    {
        Gizmos.DrawIcon(new Vector3(this.transform.position.x, 50f, this.transform.position.z), "icono_checkpoint.png", false);
    }

    public virtual void OnDrawGizmosSelected()
    {
        Gizmos.DrawIcon(new Vector3(this.transform.position.x, 50f, this.transform.position.z), "icono_checkpoint.png", false);
    }

    
    public virtual void Main()
    {
    }
}
