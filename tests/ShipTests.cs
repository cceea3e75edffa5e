/*
 * Runs scripted word sequences through Program.Play and checks position, heading, the saved reward
 * count and which objects end up active.
 */
using UnityEngine;

[TestClass]
public class ShipTests
{
    [TestMethod]
    public void RoundEndsAtBorder()
    {
        var ship = Program.Play("right", "step", "step", "jiangli", "jiangli", "bianjie", "step", "left");
        // The expected 2 comes from two steps at speed 1 with yaw 90, each adding sin(90°)=1 to x.
        Assert.AreEqual(2, ship.m_Transform.position.x);
        Assert.AreEqual(90, ship.m_Transform.eulerAngles.y);
        Assert.AreEqual(2, PlayerPrefs.GetInt("本局奖励"));
        Assert.IsTrue(ship.Jieshu.activeSelf);
    }

    [TestMethod]
    public void MissileEndsRound()
    {
        var ship = Program.Play("daodan", "step");
        Assert.AreEqual(0, ship.m_Transform.position.z);
        Assert.IsFalse(ship.Daodanshengchengs.gameObject.activeSelf);
        Assert.IsTrue(ship.tiaojian.activeSelf);
        Assert.IsFalse(ship.Anniu.activeSelf);
    }
}
