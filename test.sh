(yes wd | head -99; echo) | dotnet run stubs/Unity.cs | tail -3 | diff - test.out && echo 1 passed, 0 failed
