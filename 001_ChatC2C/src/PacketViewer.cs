/*
 * Keeps a list of packet observers and broadcasts the name of each received packet to all of them.
 * Registering an observer that is already present, or removing one that is absent, changes nothing
 * and returns false. NotifyAllObserver calls each observer's OnRecieveSuccess in the order they
 * were registered.
 */
using UnityEngine;
using System.Collections.Generic;
//--------------------------
public abstract class IPacketObserver
{
    public abstract void OnRecieveSuccess(string packetName);
}
public class PacketViewer
{
    List<IPacketObserver> m_PacketObservers;
    public PacketViewer()
    {
        m_PacketObservers = new List<IPacketObserver>();
    }
    //패킷 관찰자 추가
    public bool RegisterObserver(IPacketObserver observer)
    {
        if (m_PacketObservers.Contains(observer))
            return false;

        m_PacketObservers.Add(observer);
        return true;
    }
    //패킷 관찰자 제거
    public bool RemoveObserver(IPacketObserver observer)
    {
        if (m_PacketObservers.Contains(observer) == false)
            return false;

        m_PacketObservers.Remove(observer);
        return true;
    }
    public void NotifyAllObserver(string packetName)
    {
        for (int i = 0; i < m_PacketObservers.Count; i++)
        {
            m_PacketObservers[i].OnRecieveSuccess(packetName);
        }
    }

}
