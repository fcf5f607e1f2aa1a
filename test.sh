set -e
printf 'LastLevel=3\nLoadLevel=5' >PlayerPrefs.txt
[[ $(echo $(dotnet run)) == *'Connecting: 1.0.1 GASysTracker True ChartBoostManager True AdmobManager True GA BootUp:Android Load level 3 Destroy GASysTracker Destroy ChartBoostManager Destroy AdmobManager Load level 5' ]]
grep -q ^PopUpShowAt=2 PlayerPrefs.txt
echo 1 passed, 0 failed
