/*
 * Receives changes to the user and account node tree structures, each as a list of node info.
 */
using System.Collections.Generic;
using Stellar;

namespace Stellar
{
	public interface SecurityCallback
	{
		void OnUserNodeTreeStuctureChange(List<UserNodeInfo> userNodeInfo);
		void OnAccountNodeTreeStuctureChange(List<AccountNodeInfo> accountNodeInfo);
	}
}
