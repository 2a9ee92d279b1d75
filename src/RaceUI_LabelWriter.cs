/*
 * Typewriter effect for a UILabel. Setup works out, for each visible character, the substring
 * length that reveals it while skipping bracketed markup. Update then reveals one more character
 * for every charSpeed seconds of real time, and calls the handler once everything is shown.
 * Suspend and Continue pause and restart the clock.
 */
using UnityEngine;

public class RaceUI_LabelWriter : AbstractWidget {
	float charSpeed = 0.03f;
	UILabel label;
	string strContent;
	int contentLength;
	int[] subIndexs;
	float lastTime, passTime;
	int currentCount = 0;
	UIEventListener.VoidDelegate notify;
	bool suspended = false;

	public void Continue() {
		suspended = false;
		lastTime = Time.realtimeSinceStartup;
	}

	public void Setup(string content, UIEventListener.VoidDelegate handler) {
		strContent = content;
		contentLength = strContent.Length;
		subIndexs = new int[contentLength];
		int j = 0;
		// "[-]" is skipped as 3 chars and any other tag as 8. Example: "a[ff0000]b" gives
		// subIndexs {1,10}.
		for (int i = 0; i < contentLength; ) {
			if (strContent[i] == '[') {
				i += strContent[i+1] == '-' ? 3 : 8;
			}
			else {
				subIndexs[j++] = ++i;
			}
		}
		contentLength = j;
		gameObject.SetActive(true);
		notify = handler;
		// A negative lastTime makes the first Update only start the clock.
		lastTime = -1f;
		passTime = currentCount = 0;
		if (label != null)
			label.text = string.Empty;
	}
	
	public void ShowAll() {
		// A lastTime of 1 makes the next Update add nearly all time since startup, which normally
		// completes the reveal at once.
		lastTime = 1f;
	}
	
	public override void Start () {
		base.Start ();
		label = gameObject.GetComponent<UILabel>();
	}
	
	public bool Finished {
		get {
			return currentCount == contentLength;
		}
	}
	
	public void Suspend() {
		suspended = true;
	}

	void Update() {
		if (strContent != null && ! suspended) {
			float now = Time.realtimeSinceStartup;
			if (lastTime > 0f && currentCount < contentLength) {
				passTime += now - lastTime;
				// With charSpeed 0.03, a passTime of 0.1s gives newCount 3.
				int newCount = (int)(passTime / charSpeed);
				if (newCount > currentCount) {
					currentCount = newCount <= contentLength ? newCount : contentLength;
					label.text = strContent.Substring(0, subIndexs[currentCount-1]);
					if (currentCount == contentLength) {
						notify(cachedGameObject);
					}
				}
			}
			lastTime = now;
		}
	}
}
