// Stand-in for the PathologicalGames PoolManager plug-in: named pools (a SpawnPool component on a scene
// object registers itself under its poolName) that Spawn copies of a prefab and Despawn them for reuse.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
	public static class PoolManager
	{
		public static readonly Dictionary<string, SpawnPool> Pools = new Dictionary<string, SpawnPool>();
	}

	public class SpawnPool : MonoBehaviour
	{
		public string poolName;
		readonly List<KeyValuePair<Transform, Transform>> instances = new List<KeyValuePair<Transform, Transform>>();

		void Awake() { PoolManager.Pools[poolName] = this; }
		void OnDestroy() { if (PoolManager.Pools.TryGetValue(poolName, out SpawnPool p) && p == this) PoolManager.Pools.Remove(poolName); }

		/// <summary>An inactive copy of the prefab is reused; otherwise a new copy is made under the pool.</summary>
		public Transform Spawn(Transform prefab, Vector3 pos, Quaternion rot)
		{
			Transform inst = null;
			foreach (var p in instances)
				if (p.Key == prefab && p.Value != null && !p.Value.gameObject.activeSelf) { inst = p.Value; break; }
			if (inst == null)
			{
				inst = ((GameObject)Instantiate(prefab.gameObject)).transform;
				instances.Add(new KeyValuePair<Transform, Transform>(prefab, inst));
			}
			inst.parent = transform;
			inst.position = pos;
			inst.rotation = rot;
			inst.gameObject.SetActive(true);
			return inst;
		}

		public void Despawn(Transform instance)
		{
			instance.gameObject.SetActive(false);
			instance.parent = transform;
		}
	}
}
