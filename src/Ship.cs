/*
 * Moves the ship forward each physics step, turns it on request and ends the run when its trigger
 * meets a "bianjie" or "daodan" tagged collider, while counting "jiangli" pickups in PlayerPrefs.
 * Collisions set isDeath, which stops both turning and movement.
 */
using UnityEngine;

public class Ship : MonoBehaviour {
    public Transform m_Transform;

    public bool isDeath;
    public Daodanshengcheng Daodanshengchengs;
    public Daodan Daodan;
    GameObject Texiao1;
    GameObject Yinxiao1;


    public int jianglifenshu;
    private void Awake()
    {
        // Resets the per-run reward key before reading it back, so each run starts jianglifenshu
        // at 0.
        PlayerPrefs.SetInt("本局奖励", 0);
        jianglifenshu = PlayerPrefs.GetInt("本局奖励");
        Texiao1 = Resources.Load<GameObject>("Smoke03");
        Yinxiao1 = Resources.Load<GameObject>("Yinxiao");
    }
    public float F_speed;
    public float Z_speed;
    /// <summary>
    /// 左转
    /// </summary>
    public void Left()
    {
        if (!isDeath)
        {
            m_Transform.Rotate(Vector3.up * -Z_speed);
        }
    }
    /// <summary>
    /// 右转
    /// </summary>
    public void Right()
    {
        if (!isDeath)
        {
            m_Transform.Rotate(Vector3.up * Z_speed);
        }

    }

    public GameObject Jieshu;

    public GameObject Anniu;
    public GameObject tiaojian;
  
    private void FixedUpdate()
    {
        if (!isDeath)
        {
            // Moves F_speed units per FixedUpdate in local space, so speed depends on the fixed
            // timestep, not the frame rate.
            m_Transform.Translate(Vector3.forward * F_speed);
        }
    }

    void Update () {
    }
  

    /// <summary>
    /// 碰撞判断
    /// </summary>
    /// <param name="coll"></param>
    private void OnTriggerEnter(Collider coll)
    {
        if (coll.tag == "bianjie")
        {
            isDeath = true;
            Jieshu.SetActive(true);
                 
        }
        if (coll.tag == "daodan")
        {
            isDeath = true;
            Instantiate(Texiao1, m_Transform.position, Quaternion.identity);
            // Stops the spawner before the ship deactivates itself.
            Daodanshengchengs.Tingzhi();
            Destroy(coll.gameObject);
            gameObject.SetActive(false);
            Jieshu.SetActive(true);
            tiaojian.SetActive(true);
            Anniu.SetActive(false);
        }
        if (coll.tag == "jiangli")
        {
            Destroy(coll.gameObject);
            jianglifenshu += 1;
            
            // Saved on every pickup, so three pickups store 3.
            PlayerPrefs.SetInt("本局奖励",jianglifenshu);  
            Instantiate(Yinxiao1, m_Transform.position, Quaternion.identity);
        }


    }
}
