/*
 * Contract for a step that runs an action, may update, and reports finishing.
 */
using UnityEngine;

public interface AnimatorSequence {
	
	bool IsSequential { get; set; }
	bool HasUpdate { get; }
	bool IsFinished { get; }
	bool WasHandled { get; }
	int DependsOn { get; set; }

	void Action();
	void FinishedSequence();
	void Update();
	
}
