/*
 * Tingzhi switches off this component's GameObject, and a test checks that flag after a missile
 * hit.
 */
using UnityEngine;

public class Daodanshengcheng : MonoBehaviour {
    /// <summary>
    /// 停止生成导弹
    /// </summary>
    public void Tingzhi()
    {
        gameObject.SetActive(false);
    }
}
