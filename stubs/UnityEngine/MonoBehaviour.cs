// Stand-in for Unity's MonoBehaviour with its coroutines and invokes, run by the stand-in frame loop (Engine): Unity cannot run here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine { }

	public class MonoBehaviour : Behaviour
	{
		internal class Timer { internal IEnumerator routine; internal string method; internal float rate; internal double due; internal int frame; }

		internal bool started;
		internal List<Timer> routines = new List<Timer>();
		internal List<Timer> invokes = new List<Timer>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		public Coroutine StartCoroutine(IEnumerator routine) { return StartCoroutine(routine, null); }

		/// <summary>Started by name, the coroutine can be stopped by name.</summary>
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine((IEnumerator)Call(methodName), methodName); }

		Coroutine StartCoroutine(IEnumerator routine, string methodName)
		{
			Timer t = new Timer { routine = routine, method = methodName };
			routines.Add(t);
			Resume(t);
			return new Coroutine();
		}

		/// <summary>Stops every coroutine of this script started by this name.</summary>
		public void StopCoroutine(string methodName)
		{
			routines.RemoveAll(t => t.method == methodName);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			invokes.Add(new Timer { method = methodName, rate = repeatRate, due = Engine.time + time, frame = Engine.frame });
		}

		public void CancelInvoke() { invokes.Clear(); }

		public void CancelInvoke(string methodName) { invokes.RemoveAll(t => t.method == methodName); }

		internal void Resume(Timer t)
		{
			try
			{
				if (!t.routine.MoveNext())
				{
					routines.Remove(t);
					return;
				}
			}
			catch (Exception e)
			{
				Engine.Log(e);
				routines.Remove(t);
				return;
			}
			// Any yielded value other than WaitForSeconds, a nested coroutine included, resumes
			// next frame; Unity waits for a nested coroutine to finish.
			WaitForSeconds wait = t.routine.Current as WaitForSeconds;
			t.due = Engine.time + (wait == null ? 0 : wait.seconds);
			t.frame = Engine.frame;
		}

		internal void RunTimers()
		{
			foreach (Timer t in routines.ToArray())
				if (routines.Contains(t) && Engine.Due(t.due, t.frame))
					Resume(t);
			foreach (Timer t in invokes.ToArray())
				if (invokes.Contains(t) && Engine.Due(t.due, t.frame))
				{
					t.due += t.rate;
					t.frame = Engine.frame;
					Call(t.method);
				}
		}

		internal object Call(string methodName, params object[] args)
		{
			Type type = GetType();
			string key = type.FullName + "." + methodName;
			MethodInfo method;
			if (!methods.TryGetValue(key, out method))
				methods[key] = method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) return null;
			try
			{
				return method.Invoke(this, method.GetParameters().Length == 0 ? null : args);
			}
			catch (TargetInvocationException e)
			{
				Engine.Log(e.InnerException);
				return null;
			}
		}
	}
}
